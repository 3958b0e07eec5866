/*
 * Exports Revit grids used as guide lines into GFC2 output. The base exporter writes a prepared
 * entity and places it under the first floor, and it offers a helper that maps a grid type's
 * bubble flags to an axis-number position. The factory picks a line or arc exporter from the
 * grid's curve, and Run hands the element to that exporter.
 */
using GfcClasses;
using Autodesk.Revit.UI;
using Autodesk.Revit.DB;
using NORMERIXRevitAPI;
using RevitGeometryUtil;

namespace RevitExport.GALMEDEX
{
    /// <summary>
    /// GuideLine导出
    /// </summary>
    public class GfcAssitAxisExporter : GfcEntityExporter
    {
        public override string NORMERIXType
        {
            get
            {
                return "Axis Grid";
            }
        }

        public GfcAssitAxisExporter()
        {
        }
        /// <summary>
        /// Returns -1 for a null element without writing anything. Otherwise it writes the given
        /// entity, aggregates it under the first floor, stores its ID in edoIndex and also returns
        /// that ID.
        /// </summary>
        protected override int exportEdo(Element element, NGfc2Entity entity)
        {
            if (element == null)
                return -1;

            int nFloorID = NGFCFloorManager.GetFirstFloorID();
            int nEntityId = RevitWriter.WriteEntity(entity);
            NGfc2RelAggregates aggregate = new NGfc2RelAggregates();
            aggregate.setRelatingObject(nFloorID);
            aggregate.addRelatedObjects(nEntityId);
            RevitWriter.WriteEntity(aggregate);
            edoIndex = nEntityId;
            return nEntityId;
        }

        /// <summary>
        /// Maps the two bubble flags of the grid's type to a position: both set gives BOTH_POS, one
        /// set gives its own end, and none gives NONE_POS. Unlike the Cartesian exporter, it does
        /// not swap ends by line direction.
        /// </summary>
        protected static NGfc2AxisNoPosEnum GetGridNoPos(Grid grid)
        {
            GridType gridType = grid.GetGridType();
            NGfc2AxisNoPosEnum noPos = NGfc2AxisNoPosEnum.BOTH_POS;
            bool b1 = gridType.get_Parameter(BuiltInParameter.GRID_BUBBLE_END_1).AsInteger() == 1;
            bool b2 = gridType.get_Parameter(BuiltInParameter.GRID_BUBBLE_END_2).AsInteger() == 1;
            if (b1 && b2) noPos = NGfc2AxisNoPosEnum.BOTH_POS;
            else if (b1)
            {
                noPos = NGfc2AxisNoPosEnum.START_POS;
            }
            else if (b2)
            {
                noPos = NGfc2AxisNoPosEnum.END_POS;
            }
            else
            {
                noPos = NGfc2AxisNoPosEnum.NONE_POS;
            }
            return noPos;
        }
    }

    public class GfcAssitAxisExporterFactory
    {
        GfcEntityExporter assitAxisExporter = null;
        Element curElement = null;

        /// <summary>
        /// Leaves the exporter null for a null element, a non-grid element, or a grid whose curve
        /// is neither Line nor Arc. Run needs a non-null exporter.
        /// </summary>
        public GfcAssitAxisExporterFactory(Element element)
        {
            if (element == null)
                return;

            curElement = element;
            if (element is Grid)
            {
                Grid grid = element as Grid;
                if (grid.Curve is Line)
                {
                    assitAxisExporter = new GfcTwoPointAssitAxisExporter();
                }
                else if (grid.Curve is Arc)
                {
                    assitAxisExporter = new GfcThreePointArcAssitAxisExporter();
                }
            }
        }

        public void Run()
        {
            assitAxisExporter.Export(curElement);
        }

    }
}
