using System.Drawing;
using System.Windows.Forms;

namespace ModelCheck
{
    /// <summary>
    /// 可编辑单元格的列表（列的编辑方式见ColumnHeaderEx），带编辑框和下拉框的外观设置
    /// </summary>
    class ListViewEx : ListView
    {
        public Color ComboBoxBgColor { get; set; }
        public Font ComboBoxFont { get; set; }
        public Color EditBgColor { get; set; }
        public Font EditFont { get; set; }
    }

    /// <summary>
    /// 带编辑方式的列头
    /// </summary>
    class ColumnHeaderEx : ColumnHeader
    {
        public ColumnHeaderEx(ListViewColumnStyleEx style)
        {
            Style = style;
        }

        public ListViewColumnStyleEx Style { get; set; }
    }
}
