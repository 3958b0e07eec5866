/*
 * Revit external event handler that runs view and repair requests on Revit's side once the event
 * is raised. The caller sets Request, and either Ids and View or entries in ErrDics, before
 * raising the event. Execute then opens one transaction for the chosen action. Isolation selects
 * and shows the ids in View, and un-isolation clears that view's temporary hide/isolate mode.
 * Repair runs every queued error's delegate in one transaction, and RepairResult keeps the string
 * returned by the last delegate.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.UI;
using Autodesk.Revit.DB;
using System.Collections;

namespace ModelCheck
{
    /// <summary>
    /// 事件处理机
    /// 事件的申请者只需发送请求即可
    /// </summary>
    class CheckElementsExternEventHander : IExternalEventHandler
    {
        /// <summary>
        /// Stays empty until a repair runs, then holds only the most recent delegate's return
        /// value.
        /// </summary>
        string strResult = "";
        public CheckElementsExternEventHander(Request request)
        {
        }
        public IList<ElementId> Ids { get; set; }

        public View View { get; set; }

        public Request Request { get; set; }
        /// <summary>
        /// Errors waiting for repair. Several may be added before Revit runs the raised event
        /// once, so the handler repairs them all.
        /// </summary>
        public List<ErrDictionary> ErrDics { get; } = new List<ErrDictionary>();
        public string RepairResult 
        {
            get { return strResult; }
        }
        #region 接口

        /// <summary>
        /// Request is read when Revit runs the event, so the value set last before then decides the
        /// action; a value with no case does nothing.
        /// </summary>
        public void Execute(UIApplication app)
        {
            Document doc = app.ActiveUIDocument.Document;
            UIDocument uiDoc = app.ActiveUIDocument;
            switch (Request)
            {
                case Request.ViewElement:
                    IsolateElements(uiDoc);
                    break;
                case Request.RepairElement:
                    RepairElements(doc);
                    break;
                case Request.DisableIsolateElement:
                    DisableIsolateElements(uiDoc);
                    break;
            }
        }

        public string GetName()
        {
            return "Check Elements by Braletor";
        }
        #endregion
        #region 私有方法


        /// <summary>
        /// 隔离元素
        /// </summary>
        /// <param name="uiDoc"></param>
        private bool IsolateElements(UIDocument uiDoc)
        {
            // Returns false without opening a transaction when either input is unset; Execute
            // ignores the return value.
            if (Ids == null || View == null)
            {
                return false;
            }
            var tran = new Transaction(uiDoc.Document, "Isolate Elements");
            tran.Start();
            View.IsolateElementsTemporary(Ids);
            uiDoc.Selection.SetElementIds(Ids);
            uiDoc.ShowElements(Ids);
            tran.Commit();
            return true;

        }
        /// <summary>
        /// 取消隔离
        /// </summary>
        /// <param name="uiDoc"></param>
        /// <returns></returns>
        private bool DisableIsolateElements(UIDocument uiDoc)
        {
            if (View == null)
            {
                return false;
            }
            var tran = new Transaction(uiDoc.Document, "Disable Isolate Elements");
            tran.Start();
            // Acts on whatever View holds now, so it must still be the view that was isolated.
            View.DisableTemporaryViewMode(TemporaryViewMode.TemporaryHideIsolate);
            tran.Commit();
            return true;

        }
        /// <summary>
        /// 修复图元错误
        /// </summary>
        /// <param name="doc"></param>
        /// <returns></returns>
        private bool RepairElements( Document doc)
        {
            if (ErrDics.Count == 0)
            {
                return false;
            }
            // The queue is emptied before any repair runs, so entries from this batch are not
            // retried even if a repair throws.
            List<ErrDictionary> errDics = new List<ErrDictionary>(ErrDics);
            ErrDics.Clear();
            using (var tran = new Transaction(doc, "Repair Elements"))
            {
                tran.Start();
                // This check comes after the transaction has started. A missing handler therefore
                // throws while the transaction is open, and disposing it rolls it back.
                foreach (ErrDictionary errDic in errDics)
                {
                    if (errDic.Hander == null)
                    {
                        throw new InvalidOperationException("修复失败!");
                    }
                    HandleError handleError = new HandleError(errDic.Hander);
                    // Each result overwrites the previous one; with three queued errors,
                    // RepairResult holds the third error's result.
                    strResult=handleError(errDic.Elements);
                }

                // Commit runs only after every delegate has returned, so the batch's changes are
                // kept or lost together.
                tran.Commit();
            }
            return true;

        }
        #endregion




    }
}
