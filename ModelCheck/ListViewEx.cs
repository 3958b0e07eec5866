using System.Drawing;
using System.Windows.Forms;

namespace ModelCheck
{
    /// <summary>
    /// 列表，带编辑框和下拉框的外观设置
    /// </summary>
    class ListViewEx : ListView
    {
        public Color ComboBoxBgColor { get; set; }
        public Font ComboBoxFont { get; set; }
        public Color EditBgColor { get; set; }
        public Font EditFont { get; set; }
    }

    /// <summary>
    /// 列头；列的编辑方式不保存
    /// </summary>
    class ColumnHeaderEx : ColumnHeader
    {
        public ColumnHeaderEx(ListViewColumnStyleEx style)
        {
        }
    }
}
