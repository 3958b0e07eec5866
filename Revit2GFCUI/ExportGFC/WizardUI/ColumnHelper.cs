/*
 * Builds a DataGridView column, returning a combo-box column for one exact type name and a
 * text-box column for anything else.
 */
using System;
using System.Windows.Forms;

namespace Revit2GFCUI.ExportGFC.WizardUI
{
    class ColumnHelper
    {
        public static DataGridViewColumn CreateColumn(String ColumnType = "")
        {
            // Any other string, including the default empty one, falls through to a text column; a
            // null argument throws.
            if (ColumnType.CompareTo("DataGridViewComboBoxColumn") == 0)
            {
                // DisplayStyle Nothing hides the drop-down button while the cell is not being
                // edited.
                DataGridViewColumn viewColumn = new DataGridViewComboBoxColumn()
                {
                    DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing
                };
                return viewColumn;
            }
            else
            {
                DataGridViewColumn viewColumn = new DataGridViewTextBoxColumn();
                return viewColumn;
            }
        }
    }
}
