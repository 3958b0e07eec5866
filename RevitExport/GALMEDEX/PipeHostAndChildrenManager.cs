/*
 * Generic manager for pipe systems that merges pipes, relates accessories and other elements to
 * host pipes, and writes them through four exporter types chosen by the subclass. T1 writes pipe
 * runs, T2 writes flanges, T3 writes the remaining accessories and T4 writes other elements. Each
 * exporter is created with new(), set up with Attach and then given to Export. Export works in
 * order: host pipes, accessory groups, other elements, and finally accessories that get a pipe
 * created for them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Revit2GFCControls;
using RevitExport.GALMEDEX;
using Autodesk.Revit.DB.Plumbing;
using Autodesk.Revit.DB.Mechanical;

namespace RevitExport.GALMEDEX
{
    class PipeHostAndChildrenManager<T1,T2,T3,T4>: HostAndChildrenManager 
        where T1:GfcLineEntityExporter,new()
        where T2 : GfcHostRelaionPointExporter,new()
        where T3 : GfcHostRelaionPointExporter,new()
        where T4 : GfcHostRelaionPointExporter,new()
    {
        public PipeHostAndChildrenManager(
            List<Element> othersArgu,
            HashSet<MEPCurve> mepCurvesArgu,
            Dictionary<MEPCurve, MEPCurveExtend> dicMepCurvesArgu,
            Document doc
        ) : base(othersArgu, mepCurvesArgu, dicMepCurvesArgu, doc)
        {
            // Fittings start from the pipe fitting set and then gain the general fittings, while
            // the accessory set replaces the base set rather than joining it.
            setFittings = ConnectorContainer.GetPipeFittings();
            setAccessories = ConnectorContainer.GetPipeHostAccessory();
            setFittings.UnionWith(ConnectorContainer.GetFittings());
        }


        /// <summary>
        /// Pipes merge only with equal type id and diameter text; their lengths may differ.
        /// </summary>
        protected override bool CanCombaine(Element left, Element right)
        {
            if (left is Pipe && right is Pipe)
            {
                Pipe pipeLeft = left as Pipe;
                Pipe pipeRight = right as Pipe;
                Parameter para = pipeLeft.get_Parameter(BuiltInParameter.RBS_PIPE_DIAMETER_PARAM);
                string diameterLeft = RevitPublicFun.OutputPara(para);
                Parameter paraDiameterRight = pipeRight.get_Parameter(BuiltInParameter.RBS_PIPE_DIAMETER_PARAM);
                string diameterRight = RevitPublicFun.OutputPara(paraDiameterRight);
                // Compares the pipe type's element id as an integer together with the diameter
                // display text; any pair that is not two pipes is refused.
                if (pipeLeft.PipeType.Id.IntegerValue == pipeRight.PipeType.Id.IntegerValue &&
                    diameterLeft.Equals(diameterRight))
                    return true;
            }
            return false;
        }

        protected override bool Export()
        {
            ExportProgressBar bar = ExportProgressBar.instanceSingle();
            bar.SetMin(0);
            bar.SetMax(dicGuid2MEPCurveExtend.Count);
            bar.SetTipText(ExportHost);
            int count = 0;
            foreach (KeyValuePair<string, MEPCurveExtend> pair in dicGuid2MEPCurveExtend)
            {
                bar.SetPos(++count);
                // Each merged run is written from its start and end points and its index is
                // stored; Add throws on a repeated extend.
                T1 exporter = new T1();
                exporter.Attach(pair.Value.Start, pair.Value.End);
                exporter.Export(pair.Value.Host);
                dicExtend2Index.Add(pair.Value, exporter.GetEdoIndex());
            }

            bar.SetMin(0);
            bar.SetMax(dicHostAccessories2Host.Count);
            bar.SetTipText(ExportAccessoriesTitle);
            count = 0;
            foreach (KeyValuePair<IList<FamilyInstance>, IList<MEPCurve>> pair in dicHostAccessories2Host)
            {
                bar.SetPos(++count);
                //find parent index
                int relationPointIndex = -1;
                MEPCurveExtend maxExtend = null;
                // The relation point comes from the group's first pipe only. Instances that
                // IsFlange accepts go to T2 and every other instance goes to T3, both with the
                // same parent.
                FindParentIndex(pair.Value[0], ref maxExtend, ref relationPointIndex);
                foreach (FamilyInstance instace in pair.Key)
                {
                    if (ConnectorContainer.IsFlange(instace))
                    {
                        T2 exporter = new T2();
                        exporter.Attach(maxExtend, relationPointIndex);
                        exporter.Export(instace);
                        continue;
                    }
                    T3 exporter2 = new T3();
                    exporter2.Attach(maxExtend, relationPointIndex);
                    exporter2.Export(instace);
                }
            }

            bar.SetMin(0);
            bar.SetMax(dicOthers2Host.Count);
            bar.SetTipText(ExportOthersTitle);
            count = 0;
            // Each other element has a single host pipe and is written by T4 against that pipe's
            // parent data.
            foreach (KeyValuePair<Element, MEPCurve> pair in dicOthers2Host)
            {
                bar.SetPos(++count);
                int relationPointIndex = -1;
                MEPCurveExtend maxExtend = null;
                FindParentIndex(pair.Value, ref maxExtend, ref relationPointIndex);

                T4 exporter = new T4();
                exporter.Attach(maxExtend, relationPointIndex);
                exporter.Export(pair.Key);
            }

            // Accessories without a real host get a pipe built from their MEPCurveExtend and sized
            // by its DN. That pipe is written first so that its index exists, and each accessory
            // is then attached to the extend with the pipe's index in the place where the other
            // stages pass a relation point.
            foreach (KeyValuePair<IList<FamilyInstance>, MEPCurveExtend> pair in dicAccessories2SelfCreate)
            {
                T1 exporter = new T1();
                exporter.Attach(pair.Value.Start, pair.Value.End);
                exporter.SetDN(pair.Value.DN);
                exporter.Export(pair.Value.Host);
                int curveIndex = exporter.GetEdoIndex();
                foreach (FamilyInstance instace in pair.Key)
                {
                    if (ConnectorContainer.IsFlange(instace))
                    {
                        T2 exporter2 = new T2();
                        exporter2.Attach(pair.Value, curveIndex);
                        exporter2.Export(instace);
                        continue;
                    }
                    T3 exporter3 = new T3();
                    exporter3.Attach(pair.Value, curveIndex);
                    exporter3.Export(instace);
                }
            }
            return true;
        }
    }
}
