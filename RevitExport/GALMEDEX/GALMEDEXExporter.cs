/*
 * Holds the state that every system exporter shares during one run: the model and its document,
 * the pipe caches setMEPCurves and dicMEPCurves, and setNewExtend for lines created while linking
 * devices. Both pipe caches compare their keys with one static MEPCurveComparer, and setNewExtend
 * uses MEPCurveExtendComparer. Export and initialize do nothing here, so subclasses override them.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Plumbing;
using Autodesk.Revit.DB.Mechanical;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Selection;
using Revit2GFCControls;
using Revit2GFCModel;
using RevitExport.GALMEDEX.Electric;
using System.Windows.Forms;

namespace RevitExport.GALMEDEX
{
    /// <summary>
    /// Base for each system exporter: holds the model, the document and the caches shared by one
    /// run.
    /// </summary>
    abstract class GALMEDEXExporter
    {
        public GALMEDEXExporter(RevitData RevitData)
        {
            curData = RevitData;
            m_doc = RevitData.Document;
        }
      
        protected RevitData curData = null;

        protected Document m_doc = null;
       
        //管道缓存set
        protected HashSet<MEPCurve> setMEPCurves = new HashSet<MEPCurve>(curveComparer);
       
        //管件端点放缓存
        protected Dictionary<MEPCurve, MEPCurveExtend> dicMEPCurves = new Dictionary<MEPCurve, MEPCurveExtend>(curveComparer);

        //保存新建的管道
        protected HashSet<MEPCurveExtend> setNewExtend = new HashSet<MEPCurveExtend>(MEPCurveExtendComparer.Comparer);
      
        //对比管
        protected static MEPCurveComparer curveComparer = new MEPCurveComparer();
        /// <summary>
        /// This comparer is public and static, so one instance is shared by every exporter.
        /// </summary>
        public static XYZComparer xyzComparer = new XYZComparer();

        public virtual void Export()
        {
           
        }

        protected virtual void initialize()
        {
        }
    }
}
