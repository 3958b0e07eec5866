/*
 * Shows a modal message box after an export; the success flag picks the title and the information
 * or error icon.
 */
using System.Windows.Forms;

namespace R2GCommon
{
    /// <summary>
    /// 导出结束后的提示框
    /// </summary>
    public static class MessagePop
    {
        public static void Show(string msg, bool bSuccess)
        {
            if (bSuccess)
                MessageBox.Show(msg, "导出成功", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                MessageBox.Show(msg, "导出失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
