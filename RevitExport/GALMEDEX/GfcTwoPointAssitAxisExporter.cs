/*
 * Turns Revit grids drawn as straight lines into two-point auxiliary-axis entities, following the
 * same pattern as the arc exporter. createEntity sets only the fixed name, the axis number and the
 * label position. exportElement writes entities the comparer matches by name only once, through a
 * static map. exportEdo writes the entity under the first floor, and exportShape writes the grid's
 * two endpoints as a 2D line shape; ClearEdoMap empties the static map.
 */
using Autodesk.Revit.DB;
using RevitGeometryUtil;
using System.Collections.Generic;
using Transaction = Autodesk.Revit.DB.Transaction;

namespace RevitExport.GALMEDEX
{
    /// <summary>
	/// 用于GfcTwoPointAssitAxis向EDO实体ID的映射
	/// </summary>
    class GfcTwoPointAssitAxisComparer : IEqualityComparer<NGfc2TwoPointAssitAxis>
    {
        /// <summary>
        /// Equality rests on getName alone, so two axes with equal names map to one index whatever
        /// their positions.
        /// </summary>
        public bool Equals(NGfc2TwoPointAssitAxis left, NGfc2TwoPointAssitAxis right)
        {
            if (left.getName() == right.getName()) return true;
            else return false;
        }
        /// <summary>
        /// A constant hash for every key leaves all matching to Equals.
        /// </summary>
        public int GetHashCode(NGfc2TwoPointAssitAxis obj)
        {
            return -1;
        }
    }
    /// <summary>
    /// Grid到Edo的实体索引映射，用于在表达关系时使用
    /// </summary>
    class GfcTwoPointAssitAxisEdo2ElementMap
    {
        /// <summary>
        /// Initialized before the dictionary below, which is built with it, because static
        /// initializers run in textual order.
        /// </summary>
        static GfcTwoPointAssitAxisComparer gfcTwoPointAssitAxisComparer = new GfcTwoPointAssitAxisComparer();
        /// <summary>
        /// NGfc2TwoPointAssitAxis实体化的GfcTwoPointAssitAxis指针到EDO描述中ID的映射
        /// </summary>
        static Dictionary<NGfc2TwoPointAssitAxis, int> dicTwoPointAssitAxisComparer2Index = new Dictionary<NGfc2TwoPointAssitAxis, int>(gfcTwoPointAssitAxisComparer);
        /// <summary>
        /// 触发查找一个DMS实体在EDO中的ID（行号）,用于导出完成DMS后，导出EDO文件时
        /// </summary>
        /// <param name="entity">DMS实体</param>
        /// <returns>实体在EDO文件对应的表达中的ID，如果没有登记到EDO中，则按照顺序增加</returns>
        public static int FindEdoElement(NGfc2Entity entity)
        {
            // Any other entity type returns -1 and nothing is written.
            if (!(entity is NGfc2TwoPointAssitAxis)) //只处理TwoPointAssit类型
            {
                return -1;
            }
            else
            {
                NGfc2TwoPointAssitAxis twoPointAssit = entity as NGfc2TwoPointAssitAxis;
                // Matched entities reuse the first recorded index; only unmatched ones reach
                // WriteEntity and get recorded.
                if (dicTwoPointAssitAxisComparer2Index.ContainsKey(twoPointAssit)) return dicTwoPointAssitAxisComparer2Index[twoPointAssit];
                else
                {
                    int index = RevitWriter.WriteEntity(twoPointAssit);
                    dicTwoPointAssitAxisComparer2Index.Add(twoPointAssit, index);
                    return index;
                }
            }
        }

        /// <summary>
        /// 清除Grid到Edo的实体索引映射
        /// </summary>
        public static void Clear()
        {
            dicTwoPointAssitAxisComparer2Index.Clear();
        }
    }
    /// <summary>
    /// GfcTwoPointAssitAxis
    /// </summary>
    public class GfcTwoPointAssitAxisExporter : GfcAssitAxisExporter
    {         
        /// <summary>
        /// 构造方法
        /// </summary>
        public GfcTwoPointAssitAxisExporter()
            : base()
        { }

        /// <summary>
        /// Requires an object of exact runtime type Grid with a Line curve, else null; the line's
        /// position is written by exportShape and is not set on this entity.
        /// </summary>
        protected override NGfc2Entity createEntity(Element element)
        {
            if (element.GetType() != typeof(Grid)) return null;
            Grid curGrid = element as Grid;
            Curve curve = curGrid.Curve;
            if (!(curve is Line)) return null;
            Line line = curve as Line;        
            XYZ startPt = line.GetEndPoint(0);
            XYZ endPt = line.GetEndPoint(1);

            //轴线实体
            NGfc2TwoPointAssitAxis twoPointAssitAxis = new NGfc2TwoPointAssitAxis();
            twoPointAssitAxis.setName(RevitWriter.WriteString("Secondary Axis"));
            twoPointAssitAxis.setAxisNo(RevitWriter.WriteString(element.Name));
            twoPointAssitAxis.setAxisNoPos(GfcAssitAxisExporter.GetGridNoPos(curGrid));
            return twoPointAssitAxis;
        }

        protected override int exportElement(NGfc2Entity entity)
        {
            return GfcTwoPointAssitAxisEdo2ElementMap.FindEdoElement(entity);
        }

        protected override int exportEdo(Element element, NGfc2Entity entity)
        {
            // A null element returns -1; otherwise the entity is written directly and linked to
            // the first floor by an aggregates relation.
            if (element == null) return -1;

            int iFloorID = NGFCFloorManager.GetFirstFloorID();
            int linearEntityId = RevitWriter.WriteEntity(entity);

            NGfc2RelAggregates decmp = new NGfc2RelAggregates();
            decmp.setRelatingObject(iFloorID);
            decmp.addRelatedObjects(linearEntityId);
            RevitWriter.WriteEntity(decmp);
            
            edoIndex = linearEntityId; //暂时取消所有轴线只取第一个元素的ID
            return linearEntityId;
        }

        protected override int exportShape(Element element)
        {
            // Endpoints are taken in curve order, 0 then 1, so the written line keeps the grid's
            // direction.
            if (element == null || !(element is Grid)) return -1;
            Grid modelArc = element as Grid;
            Curve curve = modelArc.Curve;
            XYZ startPt = curve.GetEndPoint(0);
            XYZ endPt = curve.GetEndPoint(1);

            NGfc2LineShape2d gfcLine2d = new NGfc2LineShape2d();
            gfcLine2d.setLine(RevitWriter.WriteLine2d(startPt, endPt));
            gfcLine2d.setLocalCoordinate(RevitWriter.GetCoordinate3d());
            gfcLine2d.setLine(RevitWriter.WriteLine2d(startPt, endPt));
            return RevitWriter.WriteEntity(gfcLine2d);
        }

        public override void ClearEdoMap()
        {
            // Resets the static map shared by all instances of this exporter.
            GfcTwoPointAssitAxisEdo2ElementMap.Clear();
        }
    }
}
