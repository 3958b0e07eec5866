/*
 * Turns Revit grids drawn as arcs into three-point arc auxiliary-axis entities and writes them
 * out. createEntity builds the entity from the arc's start, end and mid-parameter points plus the
 * grid's name and label position. exportElement passes the entity through a static map, so
 * entities the comparer judges equal by name are written once and share one index. exportEdo
 * writes the entity and ties it to the first floor, and exportShape writes the arc itself as a 2D
 * line shape. The map is static, so its entries last across exports until ClearEdoMap empties it.
 */
using Autodesk.Revit.DB;
using RevitGeometryUtil;
using System.Collections.Generic;
using Transaction = Autodesk.Revit.DB.Transaction;

namespace RevitExport.GALMEDEX
{
    /// <summary>
	/// 用于GfcThreePointArcAssitAxis向EDO实体ID的映射
	/// </summary>
    class GfcThreePointArcAssitAxisComparer : IEqualityComparer<NGfc2ThreePointArcAssitAxis>
    {
        /// <summary>
        /// Two axes count as the same key exactly when their getName values compare equal with ==;
        /// reference points and axis numbers play no part.
        /// </summary>
        public bool Equals(NGfc2ThreePointArcAssitAxis left, NGfc2ThreePointArcAssitAxis right)
        {
            if (left.getName() == right.getName()) return true;
            else return false;
        }
        /// <summary>
        /// Every axis hashes to the same constant, so all keys share one bucket and the dictionary
        /// decides matches through Equals alone.
        /// </summary>
        public int GetHashCode(NGfc2ThreePointArcAssitAxis obj)
        {
            return -1;
        }
    }
    /// <summary>
    /// Grid到Edo的实体索引映射，用于在表达关系时使用
    /// </summary>
    class GfcThreePointArcAssitAxisEdo2ElementMap
    {
        /// <summary>
        /// Declared before the dictionary because static field initializers run in textual order,
        /// and the dictionary needs this comparer when it is built.
        /// </summary>
        static GfcThreePointArcAssitAxisComparer gfcThreePointArcAssitAxisComparer = new GfcThreePointArcAssitAxisComparer();
        /// <summary>
        /// NGfc2ThreePointArcAssitAxis实体化的GfcThreePointArcAssitAxis指针到EDO描述中ID的映射
        /// </summary>
        static Dictionary<NGfc2ThreePointArcAssitAxis, int> dicThreePointArcAssitAxisComparer2Index = new Dictionary<NGfc2ThreePointArcAssitAxis, int>(gfcThreePointArcAssitAxisComparer);
        /// <summary>
        /// 触发查找一个DMS实体在EDO中的ID（行号）,用于导出完成DMS后，导出EDO文件时
        /// </summary>
        /// <param name="entity">DMS实体</param>
        /// <returns>实体在EDO文件对应的表达中的ID，如果没有登记到EDO中，则按照顺序增加</returns>
        public static int FindEdoElement(NGfc2Entity entity)
        {
            if (!(entity is NGfc2ThreePointArcAssitAxis)) //只处理ThreePointArcAssit类型
            {
                return -1;
            }
            else
            {
                NGfc2ThreePointArcAssitAxis threePointArcAssit = entity as NGfc2ThreePointArcAssitAxis;
                // A later entity that the comparer matches returns the index recorded for the
                // first one and is not written itself.
                if (dicThreePointArcAssitAxisComparer2Index.ContainsKey(threePointArcAssit)) return dicThreePointArcAssitAxisComparer2Index[threePointArcAssit];
                else
                {
                    // On the first sighting the entity is written once and the index WriteEntity
                    // returned is recorded for it.
                    int index = RevitWriter.WriteEntity(threePointArcAssit);
                    dicThreePointArcAssitAxisComparer2Index.Add(threePointArcAssit, index);
                    return index;
                }
            }
        }

        /// <summary>
        /// 清除Grid到Edo的实体索引映射
        /// </summary>
        public static void Clear()
        {
            // Drops every recorded index, so the next FindEdoElement call writes entities afresh.
            dicThreePointArcAssitAxisComparer2Index.Clear();
        }
    }
    /// <summary>
    /// GfcThreePointArcAssitAxis
    /// </summary>
    public class GfcThreePointArcAssitAxisExporter : GfcAssitAxisExporter
    {         
        /// <summary>
        /// 构造方法
        /// </summary>
        public GfcThreePointArcAssitAxisExporter()
            : base()
        { }

        /// <summary>
        /// Only an object whose runtime type is exactly Grid, and whose curve is an Arc, yields an
        /// entity; anything else returns null.
        /// </summary>
        protected override NGfc2Entity createEntity(Element element)
        {
            if (element.GetType() != typeof(Grid)) return null;
            Grid modelArc = element as Grid;
            Curve curve = modelArc.Curve;
            if (!(curve is Arc)) return null;
            NGfc2ThreePointArcAssitAxis gfcArc = new NGfc2ThreePointArcAssitAxis();
            // The value set here from a fixed string is what GfcThreePointArcAssitAxisComparer
            // reads back through getName, while the per-grid label goes into the axis number
            // below.
            gfcArc.setName(RevitWriter.WriteString("Secondary Axis"));
            // GetArc3Pts returns start, end and mid in that order, so refPoint1 and refPoint2 hold
            // the arc's ends and refPoint3 the point between them.
            IList<XYZ> arcPts3 = GetArc3Pts(curve as Arc);
            gfcArc.setRefPoint1(RevitWriter.WritePoint2d(arcPts3[0]));
            gfcArc.setRefPoint2(RevitWriter.WritePoint2d(arcPts3[1]));
            gfcArc.setRefPoint3(RevitWriter.WritePoint2d(arcPts3[2]));
            gfcArc.setAxisNo(RevitWriter.WriteString(element.Name));
            gfcArc.setAxisNoPos(GfcAssitAxisExporter.GetGridNoPos(modelArc));
            return gfcArc;
        }

        protected override int exportElement(NGfc2Entity entity)
        {
            return GfcThreePointArcAssitAxisEdo2ElementMap.FindEdoElement(entity);
        }

        /// <summary>
        /// Unlike exportElement, this writes the entity directly without consulting the map, then
        /// writes an aggregates relation whose relating object is the first floor and whose single
        /// related object is the new entity.
        /// </summary>
        protected override int exportEdo(Element element, NGfc2Entity entity)
        {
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

        /// <summary>
        /// Null or non-Grid elements return -1; the curve is cast with as and written through
        /// WriteArc2d with the shared local coordinate.
        /// </summary>
        protected override int exportShape(Element element)
        {
            if (element == null || !(element is Grid)) return -1;
            Grid modelArc = element as Grid;
            Curve curve = modelArc.Curve;
            NGfc2LineShape2d gfcArc2d = new NGfc2LineShape2d();
            gfcArc2d.setLine(RevitWriter.WriteArc2d(curve as Autodesk.Revit.DB.Arc));
            gfcArc2d.setLocalCoordinate(RevitWriter.GetCoordinate3d());
            return RevitWriter.WriteEntity(gfcArc2d);
        }
        //获取Arc三个点
        public IList<XYZ> GetArc3Pts(Autodesk.Revit.DB.Arc arc)
        {
            // The middle parameter is the plain average of the two end parameters, evaluated
            // unnormalized; for end parameters 0 and 3 it is 1.5.
            XYZ Startpt = arc.GetEndPoint(0);
            double dStartParam = arc.GetEndParameter(0);
            XYZ Endpt = arc.GetEndPoint(1);
            double dEndParam = arc.GetEndParameter(1);
            double dMidParam = (dStartParam + dEndParam) / 2;
            XYZ Midpt = arc.Evaluate(dMidParam, false);

            IList<XYZ> arcPts3 = new List<XYZ>();
            arcPts3.Add(Startpt);
            arcPts3.Add(Endpt);
            arcPts3.Add(Midpt);
            
            return arcPts3;
        }

        public override void ClearEdoMap()
        {
            GfcThreePointArcAssitAxisEdo2ElementMap.Clear();
        }
    }
}
