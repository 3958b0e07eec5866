/*
 * Batches the id sets of one document change as typed responses. When Run is called, it applies
 * them in arrival order to the first RevitData of the shared model.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Revit2GFCModel;

namespace Revit2GFCControls.DocumentChanged
{
    public enum DocumentChangedType
    {
        Add,
        Delete,
        Modify
    }

    /// <summary>
    /// 收集一次文档改变中新增、删除、修改的构件，Run时更新主模型的RevitData：
    /// 跟踪类别的构件有增删改时标记文档已改变
    /// </summary>
    public class ChangedResponseFactory
    {
        private List<KeyValuePair<DocumentChangedType, ICollection<ElementId>>> _responses
            = new List<KeyValuePair<DocumentChangedType, ICollection<ElementId>>>();

        public void CreateResponse(DocumentChangedType type, ICollection<ElementId> ids)
        {
            _responses.Add(new KeyValuePair<DocumentChangedType, ICollection<ElementId>>(type, ids));
        }

        public void Run()
        {
            RevitModel model = RevitModel.Current();
            // With no model loaded, Run returns early and the queued responses stay for a later
            // call.
            if (model.RevitDataCollection.Count == 0)
                return;
            RevitData data = model.RevitDataCollection[0];
            foreach (KeyValuePair<DocumentChangedType, ICollection<ElementId>> response in _responses)
            {
                foreach (ElementId id in response.Value)
                {
                    bool tracked;
                    // Deletes remove by id, while adds and modifications both go through
                    // AddElement with the element as it now is. A true result from either sets
                    // DocumentChanged, which this class never clears.
                    if (response.Key == DocumentChangedType.Delete)
                        tracked = data.RemoveElement(id);
                    else
                        tracked = data.AddElement(data.Document.GetElement(id));
                    if (tracked)
                        model.DocumentChanged = true;
                }
            }
            // Clearing after the loop keeps the same ids from being applied again on the next Run.
            _responses.Clear();
        }
    }
}
