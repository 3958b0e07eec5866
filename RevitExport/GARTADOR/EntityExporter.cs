/*
 * Base for exporters that turn one Revit element into a model element plus its draw objects and
 * write them through the model exporter's Writer. Export runs Initialize, then the subclass's
 * CreateElement and CreateEdo. It then reuses the ID of an equal element already in that floor's
 * list, or else writes the element under a name made unique per floor. Finally it writes each draw
 * object tagged with that ID. The per-floor element lists and name counters live on the
 * ModelExporter, so every exporter sharing it sees them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using GLDModel.GModel;
using RevitGeometryUtil;

namespace RevitExport.GARTADOR
{
    public abstract class EntityExporter
    {
        protected ModelExporter m_ModelExporter = null;

        public EntityExporter(ModelExporter exporter)
        {
            m_ModelExporter = exporter;
        }
        
        #region 楼层比较（按底标高比较）
        /// <summary>
        /// Returns 1 when left has the lower elevation and −1 in every other case, including nulls
        /// and equal elevations, so two floors are never reported equal.
        /// </summary>
        private int FloorComparison(Revit2GFCModel.Floor.GFloor left, Revit2GFCModel.Floor.GFloor right)
        {
            if (left != null && right != null && (left.Elevation < right.Elevation))
            {
                return 1;
            }
            return (-1);
        }
        #endregion


        public virtual void Initialize()
        {
        }

        public virtual void Finalize()
        {
        }
        /// <summary>
        /// 创建构件数据
        /// </summary>
        /// <param name="element"></param>
        /// <returns></returns>
        protected virtual List<GLDModel.GModel.GElementDrawObject> CreateEdo(Element element)
        {
            return null;
        }
        /// <summary>
        /// 判断GElement是否相等
        /// </summary>
        /// <param name="elem">导出构件</param>
        /// <param name="gfcElem">模型构件</param>
        /// <returns></returns>
        protected virtual bool CompareElement(Element elem, GLDModel.GModel.GElement gfcElem)
        {
            return false;
        }
        protected virtual GLDModel.GModel.GElement CreateElement(Element element)
        {
            return null;
        }

        /// <summary>
        /// 创建构件
        /// </summary>
        /// <param name="entity"></param>
        /// <returns>构件ID</returns>
        protected virtual int ExportElement(GLDModel.GModel.GEntity entity)
        {
            // The three write methods all call Writer.WriteEntity and return its integer result;
            // Export uses the result of ExportElement as the element ID.
            return m_ModelExporter.Writer.WriteEntity(entity);
        }

        /// <summary>
        /// 创建绘图数据
        /// </summary>
        /// <param name="element"></param>
        /// <returns></returns>
        protected virtual int ExportEdo(GLDModel.GModel.GEntity entity)
        {
            return m_ModelExporter.Writer.WriteEntity(entity);
        }

        /// <summary>
        /// 创建图形数据
        /// </summary>
        /// <param name="shape"></param>
        /// <returns></returns>
        protected virtual int ExportShape(GLDModel.GModel.GEntity shape)
        {
            return m_ModelExporter.Writer.WriteEntity(shape);
        }

        public virtual void Export(Element element)
        {
            Initialize();
            try
            {
                //步骤一：创建构件数据
                GLDModel.GModel.GElement elem = CreateElement(element);
                // An element the exporter leaves out, e.g. one on no exported floor, gives null and
                // is skipped.
                if (elem == null)
                    return;
                // Set before any renaming, so OriginName keeps the description without a "_n"
                // suffix.
                elem.OriginName = elem.Description;
                //步骤二：创建绘图数据
                List<GLDModel.GModel.GElementDrawObject> edos = CreateEdo(element);
                // A null draw-object list skips the element before anything is written.
                if (edos == null)
                    return;
                int nElemID = -1;

                // 比对构件楼层ID
                if (m_ModelExporter.FloorElementMap.ContainsKey(elem.FloorID) &&
                    m_ModelExporter.FloorElementMap[elem.FloorID].Contains(elem, GLDModel.GModel.GElement.AlmostEqualsComparer))
                {
                    GLDModel.GModel.GElement ee = m_ModelExporter.FloorElementMap[elem.FloorID].Find(e => { return e.Equals(elem); });
                    if (ee != null)
                        nElemID = ee.ElementID;
                    if (nElemID == -1)
                    {
                        string elemName = elem.Description;
                        int index = m_ModelExporter.ElementCountMap[elem.FloorID][elemName];
                        elem.Description = elem.Description + "_" + index.ToString();
                        nElemID = ExportElement(elem);
                        m_ModelExporter.ElementCountMap[elem.FloorID][elemName]++;
                        m_ModelExporter.FloorElementMap[elem.FloorID].Add(elem);
                    }
                }
                else
                {
                    if (!m_ModelExporter.FloorElementMap.ContainsKey(elem.FloorID))
                    {
                        m_ModelExporter.FloorElementMap.Add(elem.FloorID, new List<GElement>());
                    }
                    if (!m_ModelExporter.ElementCountMap.ContainsKey(elem.FloorID))
                    {
                        m_ModelExporter.ElementCountMap.Add(elem.FloorID, new Dictionary<string, int>());
                    }

                    // A different element with a description already used on this floor gets a
                    // numbered name, as in the branch above.
                    string baseName = elem.Description;
                    // The first element with a given name registers counter 1 and keeps its name.
                    // The next different element with that name becomes name_1, then name_2.
                    if (m_ModelExporter.ElementCountMap[elem.FloorID].ContainsKey(baseName))
                    {
                        elem.Description = baseName + "_" + m_ModelExporter.ElementCountMap[elem.FloorID][baseName].ToString();
                        m_ModelExporter.ElementCountMap[elem.FloorID][baseName]++;
                    }
                    else
                    {
                        m_ModelExporter.ElementCountMap[elem.FloorID].Add(baseName, 1);
                    }
                    elem.ElementID = ExportElement(elem);
                    nElemID = elem.ElementID;
                    m_ModelExporter.FloorElementMap[elem.FloorID].Add(elem);
                }
                //步骤三：导出绘图数据
                foreach (GLDModel.GModel.GElementDrawObject edo in edos)
                {
                    // Each draw object gets the element ID, whether reused or newly written, which
                    // links it to its element in the output.
                    edo.EntID = nElemID;
                    ExportEdo(edo);
                }
            }
            catch (Exception ex)
            {
                // A failed step leaves this element out, so the export reports failure.
                m_ModelExporter.HasError = true;
            }
            // Finalize runs even after a failed step, but not after the early returns above.
            Finalize();
        }
        /// <summary>
        /// 获取构件标高
        /// </summary>
        /// <param name="element"></param>
        /// <returns></returns>
        protected virtual double GetElevation(Element element)
        {
            // A null element gives double.MinValue. Coordinates are in Revit feet: bounding boxes
            // use the vertical midpoint times 0.3048, and curves use the lower end point, so end Z
            // values 10 and 4 give the one for 4.
            double dElevation = double.MinValue;
            if (element == null)
                return dElevation;
            if (element.Location == null)
            {
                BoundingBoxXYZ bb = element.get_BoundingBox(null);
                dElevation = (bb.Min.Z + bb.Max.Z) / 2 * 0.3048;
            }
            else if (element.Location is LocationPoint)
            {
                dElevation = MathUtil.InchConvert2Meter((element.Location as LocationPoint).Point.Z);
            }
            else if (element.Location is LocationCurve)
            {
                Curve curve = (element.Location as LocationCurve).Curve;
                dElevation = MathUtil.InchConvert2Meter(Math.Min(curve.GetEndPoint(0).Z, curve.GetEndPoint(1).Z));
            }
            else
            {
                BoundingBoxXYZ bb = element.get_BoundingBox(null);
                dElevation = (bb.Min.Z + bb.Max.Z) / 2 * 0.3048;
            }
            return dElevation;
        }
    }
}
