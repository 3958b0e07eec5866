/*
 * Entry points the host calls when a document is opened or activated and before it is saved. One
 * call (re)builds the shared model; the other stores the in-memory changed flag in the document.
 */
using Autodesk.Revit.DB;
using Revit2GFCCore;
using Revit2GFCModel;

namespace Revit2GFCControls
{
    /// <summary>
    /// 文档打开/激活和保存时界面控件库要做的事
    /// </summary>
    public static class Revit2GFCControlsAPI
    {
        /// <summary>
        /// 为文档建立当前模型(opened: 新打开的文档，重新读取)
        /// </summary>
        public static void DocumnetInit(Document doc, bool opened)
        {
            // opened becomes reload: true forces a full re-read even for the current document.
            RevitController.Start(doc, opened);
        }

        /// <summary>
        /// 保存文档前把文档是否改变的标志存入文档
        /// </summary>
        public static void DocumnetSave(Document doc)
        {
            // Saving any other document leaves its stored flag untouched. Start reads the stored
            // flag back when a different document becomes current.
            if (doc != RevitModel.Current().CurDocument)
                return;
            StoragerManager.GetInstance(doc).SetIsDocumentChanged(RevitModel.Current().DocumentChanged);
        }
    }
}
