/*
 * Writes the structural model to a GFC file through one Writer, where each written entity returns
 * an id that later entities reference, so sub-entities are written before the entity pointing at
 * them. Open clears the per-file caches and must precede any WriteEntity; Close ends the file.
 * Floors are written and remembered by id; each GElement is written once as a record and its
 * factory kept by id, and each draw object then asks that factory for a fresh entity, attaches its
 * shape, and is linked to its floor and its element record. Strings are written once and shared by
 * id.
 */
using System;
using System.Collections.Generic;
using GfcClasses;
using GLDModel.Geometry;
using GLDModel.GModel;
using GLDModel.GModel.GDimSection;
using GLDModel.GModel.Geometry;
using GLDModel.GModel.Structure;
using GLDModel.Shape;
using GSYSClasses;
using Revit2GFCModel.Floor;

namespace RevitExport.GARTADOR
{
    /// <summary>
    /// 把结构模型写成 GFC 文件，与机电导出同样的写法：构件先按其种类写一个 NGfc2 实体（构件记录），
    /// 每个绘图数据再写一个同种实体并带上图形，以楼层聚合(RelAggregates)和构件定义(RelDefinesByElement)关联。
    /// 长度为毫米，标高为米。
    /// </summary>
    class GfcModelWriter : IModelWriter
    {
        /// <summary>
        /// Single writer for the file; each writeEntity call returns the id used for references.
        /// </summary>
        private braletor.objectbufnet.Writer m_Writer = new braletor.objectbufnet.Writer();
        /// <summary>
        /// Maps a string value to the id of its NGfc2String entity, so equal strings and elevations
        /// share one entity per file.
        /// </summary>
        private Dictionary<string, int> m_Strings = new Dictionary<string, int>();
        /// <summary>
        /// 构件记录的编号 -> 生成带构件属性的实体
        /// </summary>
        private Dictionary<int, Func<NGfc2Entity>> m_Elements = new Dictionary<int, Func<NGfc2Entity>>();
        /// <summary>
        /// Floor entity id to floor, used to turn an opening's bottom elevation into a height above
        /// its floor.
        /// </summary>
        private Dictionary<int, GFloor> m_Floors = new Dictionary<int, GFloor>();

        public void Open(string fileName, string schema, string productName, bool isBinary)
        {
            // The caches hold ids from the previous file, so they are cleared before a new one is
            // opened.
            m_Strings.Clear();
            m_Elements.Clear();
            m_Floors.Clear();
            m_Writer.open(fileName, isBinary, schema, productName);
        }

        public void Close()
        {
            m_Writer.close();
        }

        public int WriteEntity(GFloor floor)
        {
            NGfc2Floor gfcFloor = new NGfc2Floor();
            gfcFloor.setName(WriteString(floor.Description));
            // The first-floor flag compares by reference against FloorModel.Current().FirstGFloor.
            gfcFloor.setFirstFloorFlag(floor == FloorModel.Current().FirstGFloor);
            gfcFloor.setHeight(floor.Height);
            gfcFloor.setStartFloorNo(floor.Order);
            gfcFloor.setStdFloorCount(floor.StdFloorCount);
            gfcFloor.setStructuralElevation(Math.Round(floor.Elevation, 3));
            int id = m_Writer.writeEntity(gfcFloor);
            // Recorded under the written id; an opening finds its floor only if its FloorID equals
            // this id.
            m_Floors[id] = floor;
            return id;
        }

        public int WriteEntity(GEntity entity)
        {
            // Dispatch order is project info, then element records, and any other entity is cast
            // to a draw object.
            if (entity is GProjectInfo)
                return WriteProject((GProjectInfo)entity);
            if (entity is GElement)
            {
                // Building the factory writes the element's attribute sub-entities now, before the
                // record itself.
                Func<NGfc2Entity> create = CreateElement((GElement)entity);
                int id = m_Writer.writeEntity(create());
                // The record id is the key that draw objects later pass as EntID.
                m_Elements[id] = create;
                return id;
            }
            GElementDrawObject edo = (GElementDrawObject)entity;
            // A draw object needs its element written earlier in the same file; otherwise the
            // dictionary lookup throws.
            NGfc2Entity gfcEntity = m_Elements[edo.EntID]();
            // The shape is written before the entity because the entity references it, and
            // WriteShape may also set the beam axis offset or the axis number on the entity.
            int shape = WriteShape(edo, gfcEntity);
            if (shape != -1)
                gfcEntity.setShape(shape);
            int edoId = m_Writer.writeEntity(gfcEntity);

            // Links the draw entity to its floor by FloorID.
            NGfc2RelAggregates aggregates = new NGfc2RelAggregates();
            aggregates.setRelatingObject(edo.FloorID);
            aggregates.addRelatedObjects(edoId);
            m_Writer.writeEntity(aggregates);
            // Links the draw entity back to its element record by EntID.
            NGfc2RelDefinesByElement rel = new NGfc2RelDefinesByElement();
            rel.setRelatingElement(edo.EntID);
            rel.addRelatedObjects(edoId);
            m_Writer.writeEntity(rel);
            return edoId;
        }

        private int WriteProject(GProjectInfo project)
        {
            NGfc2Project gfcProject = new NGfc2Project();
            gfcProject.setName(WriteString(project.Description));
            gfcProject.setEavesHeight(project.EavesHeight);
            // These enums are converted by numeric value.
            gfcProject.setStructureType((NGfc2StructureType)project.StructureType);
            gfcProject.setAseismicGrade((NGfc2AseismicGrade)project.AseismicGrade);
            gfcProject.setProtectedIntensity((NGfc2ProtectedIntensity)project.ProtectedIntensity);
            gfcProject.setGroundElev(project.StructuralElevation);
            return m_Writer.writeEntity(gfcProject);
        }

        /// <summary>
        /// 构件属性的子实体（字符串、截面）只写一次，生成的实体都引用它们
        /// </summary>
        private Func<NGfc2Entity> CreateElement(GElement element)
        {
            int name = WriteString(element.Description);
            if (element is GColumnElement)
            {
                GColumnElement column = (GColumnElement)element;
                int grade = WriteString(column.GARTADORConcGradeID);
                // -1 marks a column with no section, and the factory then leaves the section
                // unset.
                int section = column.Section == null ? -1 : WriteSection(column.Section);
                int top = WriteElev(column.TopElev);
                int bottom = WriteElev(column.BottomElev);
                // The lambda captures the ids written above, so each call builds a new entity
                // without writing them again.
                return () =>
                {
                    NGfc2PointColumn e = new NGfc2PointColumn();
                    e.setName(name);
                    e.setConcGrade(grade);
                    e.setColumnType((NGfc2ColumnType)column.ColumnType);
                    if (section != -1)
                        e.setSection(section);
                    e.setTopElev(top);
                    e.setBottomElev(bottom);
                    return e;
                };
            }
            if (element is GBeamElement)
            {
                GBeamElement beam = (GBeamElement)element;
                int grade = WriteString(beam.GARTADORConcGradeID);
                // The beam section is written as a rectangle from SectionWidth_JZBZ and
                // SectionHeight_JZBZ.
                int section = WriteSection(new GRectSection { Width = beam.SectionWidth_JZBZ, Height = beam.SectionHeight_JZBZ });
                int start = WriteElev(beam.StartPtTopElev);
                int end = WriteElev(beam.EndPtTopElev);
                // Missing bar text is written as an empty string.
                int topBar = WriteString(beam.TopThroughBar ?? "");
                int bottomBar = WriteString(beam.BottomThroughBar ?? "");
                List<int> spans = new List<int>();
                // Span entities are written once here, and the same ids are added to every created
                // beam.
                foreach (BeamSpan span in beam.BeamSpans)
                    spans.Add(WriteBeamSpan(span));
                return () =>
                {
                    NGfc2LineBeam e = new NGfc2LineBeam();
                    e.setName(name);
                    e.setConcGrade(grade);
                    e.setBeamType((NGfc2BeamType)beam.GARTADORType);
                    e.setSection(section);
                    e.setStartPtTopElev(start);
                    e.setEndPtTopElev(end);
                    e.setTopThroughBar(topBar);
                    e.setBottomThroughBar(bottomBar);
                    spans.ForEach(e.addBeamSpans);
                    return e;
                };
            }
            if (element is GLinkBeamElement)
            {
                GLinkBeamElement beam = (GLinkBeamElement)element;
                int grade = WriteString(beam.GARTADORConcGradeID);
                int section = WriteSection(new GRectSection { Width = beam.SectionWidth, Height = beam.SectionHeight });
                int start = WriteElev(beam.StartPtTopElev);
                int end = WriteElev(beam.EndPtTopElev);
                return () =>
                {
                    NGfc2LineLinkBeam e = new NGfc2LineLinkBeam();
                    e.setName(name);
                    e.setConcGrade(grade);
                    e.setSection(section);
                    e.setStartPtTopElev(start);
                    e.setEndPtTopElev(end);
                    return e;
                };
            }
            if (element is GWallElement)
            {
                GWallElement wall = (GWallElement)element;
                int grade = WriteString(wall.GARTADORConcGradeID);
                // One bottom elevation is used for both wall ends.
                int bottom = WriteElev(wall.BottomElev);
                int start = WriteElev(wall.StartPtTopElev);
                int end = WriteElev(wall.EndPtTopElev);
                return () =>
                {
                    NGfc2ForceNormalWall e = new NGfc2ForceNormalWall();
                    e.setName(name);
                    e.setConcGrade(grade);
                    e.setThickness(wall.Thickness);
                    e.setStartPtBtmElev(bottom);
                    e.setEndPtBtmElev(bottom);
                    e.setStartPtTopElev(start);
                    e.setEndPtTopElev(end);
                    return e;
                };
            }
            if (element is GOpeningElement)
            {
                GOpeningElement opening = (GOpeningElement)element;
                int section = WriteSection(new GRectSection { Width = opening.Width, Height = opening.Height });
                GFloor floor;
                // Height above floor is the bottom elevation minus the floor's elevation, in
                // millimetres: a bottom of 3.9 on a floor at 3.0 gives 900. If the floor is not
                // found, the raw bottom elevation is used.
                double aboveFloor = opening.BottomElev;
                if (m_Floors.TryGetValue(opening.FloorID, out floor))
                    aboveFloor -= floor.Elevation;
                return () =>
                {
                    NGfc2PointOpening e = new NGfc2PointOpening();
                    e.setName(name);
                    e.setSection(section);
                    e.setAboveFloorHeight(Math.Round(aboveFloor * 1000));
                    return e;
                };
            }
            if (element is GSlabElement)
            {
                GSlabElement slab = (GSlabElement)element;
                int grade = WriteString(slab.GARTADORConcGradeID);
                int top = WriteElev(slab.TopElev);
                return () =>
                {
                    NGfc2FaceSlab e = new NGfc2FaceSlab();
                    e.setName(name);
                    e.setConcGrade(grade);
                    e.setThickness(slab.Thickness);
                    e.setTopElev(top);
                    return e;
                };
            }
            // Any other element type becomes a two-point assist axis carrying only its name.
            return () =>
            {
                NGfc2TwoPointAssitAxis e = new NGfc2TwoPointAssitAxis();
                e.setName(name);
                return e;
            };
        }

        /// <summary>
        /// 绘图数据的图形：柱、洞为插入点，梁、墙、轴线为定位线，板为轮廓
        /// </summary>
        private int WriteShape(GElementDrawObject edo, NGfc2Entity entity)
        {
            if (edo is GColumnEdo)
                return WritePointShape(((GColumnEdo)edo).Position, ((GColumnEdo)edo).Angle);
            if (edo is GOpeningEdo)
                return WritePointShape(((GOpeningEdo)edo).Position, 0);
            if (edo is GBeamEdo)
            {
                GBeamEdo beam = (GBeamEdo)edo;
                // The axis offset is set on the entity before it is written, for both beam kinds.
                if (entity is NGfc2LineBeam)
                    ((NGfc2LineBeam)entity).setAxisOffset(beam.AxisOffset_JZBZ);
                else if (entity is NGfc2LineLinkBeam)
                    ((NGfc2LineLinkBeam)entity).setAxisOffset(beam.AxisOffset_JZBZ);
                return WriteLineShape((GCurveShape)beam.Line);
            }
            if (edo is GWallEdo)
                return WriteLineShape((GCurveShape)((GWallEdo)edo).Line);
            // A slab draw object without a polygon gets no shape.
            if (edo is GSlabEdo && ((GSlabEdo)edo).Poly != null)
                return WriteFaceShape(((GSlabEdo)edo).Poly);
            if (edo is GAssistAxisEdo)
            {
                GAssistAxisEdo axis = (GAssistAxisEdo)edo;
                ((NGfc2TwoPointAssitAxis)entity).setAxisNo(WriteString(axis.Info ?? ""));
                // An axis without a shape returns -1, so no shape is set.
                return axis.Shape == null ? -1 : WriteLineShape(axis.Shape);
            }
            return -1;
        }

        private int WritePointShape(Point2D position, double angle)
        {
            NGfc2PointShape2d shape = new NGfc2PointShape2d();
            shape.setInsertPt(WritePoint(position));
            shape.setAngle(angle);
            // Point shapes are never mirrored.
            shape.setMirrorFlag(false);
            return m_Writer.writeEntity(shape);
        }

        /// <summary>
        /// 轮廓的每段曲线以起点为顶点，圆弧段带半径与圆弧类型
        /// </summary>
        private int WriteFaceShape(Polygon2DForCurve poly)
        {
            NGfc2SimpleLoop loop = new NGfc2SimpleLoop();
            foreach (GCurve curve in poly.Curves)
            {
                NGfc2SimpleVertex vertex = new NGfc2SimpleVertex();
                GArc2D arc = curve as GArc2D;
                if (arc == null)
                {
                    // Straight segments store only their start point; the next vertex supplies the
                    // end.
                    vertex.setPoint(WritePoint(((GLine2D)curve).StartPoint));
                    vertex.setArcType(NGfc2ArcType.AT_LINE);
                }
                else
                {
                    vertex.setPoint(WritePoint(arc.StarPoint));
                    vertex.setRadius(arc.Radius);
                    vertex.setArcType((NGfc2ArcType)arc.ArcType);
                }
                loop.addVertexes(m_Writer.writeEntity(vertex));
            }
            NGfc2SimplePolygon polygon = new NGfc2SimplePolygon();
            // The polygon holds exactly one loop, with no holes.
            polygon.addLoops(m_Writer.writeEntity(loop));
            NGfc2FaceShape2d shape = new NGfc2FaceShape2d();
            shape.setPoly(m_Writer.writeEntity(polygon));
            return m_Writer.writeEntity(shape);
        }

        private int WriteLineShape(GCurveShape curveShape)
        {
            NGfc2LineShape2d shape = new NGfc2LineShape2d();
            shape.setLine(WriteCurve(curveShape.Curve));
            return m_Writer.writeEntity(shape);
        }

        private int WriteCurve(GCurve curve)
        {
            // Anything that is not a GLine2D is treated as a GArc2D.
            GLine2D line = curve as GLine2D;
            if (line != null)
            {
                NGfc2Line2d gfcLine = new NGfc2Line2d();
                gfcLine.setStartPt(WritePoint(line.StartPoint));
                gfcLine.setEndPt(WritePoint(line.EndPoint));
                return m_Writer.writeEntity(gfcLine);
            }
            return WriteArc((GArc2D)curve);
        }

        /// <summary>
        /// 圆弧类型 1/3 为逆时针劣弧/优弧，2/4 为顺时针。圆心在弦的左侧（逆时针劣弧、顺时针优弧）或右侧；
        /// 范围与机电导出相同，为起止角乘半径（弧长，毫米），顺时针取负。
        /// </summary>
        private int WriteArc(GArc2D arc)
        {
            // Even ArcType values are clockwise (sign -1), and values of 3 and above are major
            // arcs.
            double clockSign = arc.ArcType % 2 == 0 ? -1 : 1;
            bool major = arc.ArcType >= 3;
            double dx = arc.EndPoint.X - arc.StarPoint.X;
            double dy = arc.EndPoint.Y - arc.StarPoint.Y;
            double chord = Math.Sqrt(dx * dx + dy * dy);
            // h is the distance from the chord midpoint to the centre; it is clamped to 0 when the
            // radius is shorter than half the chord.
            double h = Math.Sqrt(Math.Max(arc.Radius * arc.Radius - chord * chord / 4, 0));
            // side is 1 when the centre lies left of the chord direction, i.e. for a
            // counter-clockwise minor or a clockwise major arc.
            double side = (clockSign > 0) != major ? 1 : -1;
            // The centre is the chord midpoint moved h along the chord's left normal times side;
            // for start (0,0), end (2,0), radius √2 and ArcType 1: chord 2, h 1, side 1, centre
            // (1,1).
            Point2D center = new Point2D((arc.StarPoint.X + arc.EndPoint.X) / 2 - side * dy / chord * h,
                (arc.StarPoint.Y + arc.EndPoint.Y) / 2 + side * dx / chord * h);
            double start = Math.Atan2(arc.StarPoint.Y - center.Y, arc.StarPoint.X - center.X);
            double end = Math.Atan2(arc.EndPoint.Y - center.Y, arc.EndPoint.X - center.X);
            // Both angles are put in [0, 2π); in the example start is 5π/4 and end 7π/4.
            if (start < 0) start += 2 * Math.PI;
            if (end < 0) end += 2 * Math.PI;
            // Unwraps so that start ≥ end for clockwise arcs and end ≥ start for counter-clockwise
            // ones, giving a sweep in the arc's own direction.
            if (clockSign < 0 && start < end)
                start += 2 * Math.PI;
            if (clockSign > 0 && start > end)
                end += 2 * Math.PI;
            NGfc2Intervald range = new NGfc2Intervald();
            // Angles times radius give arc lengths; the example range is 5π/4·√2 to 7π/4·√2.
            range.setMin(start * arc.Radius * clockSign);
            range.setMax(end * arc.Radius * clockSign);
            NGfc2Arc2d gfcArc = new NGfc2Arc2d();
            gfcArc.setCenterPt(WritePoint(center));
            gfcArc.setRadius(arc.Radius);
            gfcArc.setClockSign((int)clockSign);
            gfcArc.setRange(m_Writer.writeEntity(range));
            return m_Writer.writeEntity(gfcArc);
        }

        private int WriteBeamSpan(BeamSpan span)
        {
            NGfc2BeamSpan gfcSpan = new NGfc2BeamSpan();
            gfcSpan.setCode(span.ID);
            // The span length is taken from SptParam.
            gfcSpan.setLength(span.SptParam);
            gfcSpan.setSectionWidth(span.SectionWidth);
            gfcSpan.setSectionHeight(span.SectionHeight);
            gfcSpan.setStartPtTopElev(span.StartPtTopElev);
            gfcSpan.setEndPtTopElev(span.EndPtTopElev);
            gfcSpan.setTopThroughBar(WriteString(span.TopBar ?? ""));
            gfcSpan.setBottomBar(WriteString(span.BottomBar ?? ""));
            return m_Writer.writeEntity(gfcSpan);
        }

        private int WriteSection(GSection section)
        {
            // Anything that is not a circle section is cast as a rectangle.
            GCircleSection circle = section as GCircleSection;
            if (circle != null)
            {
                NGfc2CircleSection gfcCircle = new NGfc2CircleSection();
                gfcCircle.setRadius(circle.Radius);
                return m_Writer.writeEntity(gfcCircle);
            }
            GRectSection rect = (GRectSection)section;
            NGfc2RectangleSection gfcRect = new NGfc2RectangleSection();
            gfcRect.setWidth(rect.Width);
            gfcRect.setHeight(rect.Height);
            return m_Writer.writeEntity(gfcRect);
        }

        private int WritePoint(Point2D point)
        {
            NGfc2Vector2d vector = new NGfc2Vector2d();
            vector.setX(point.X);
            vector.setY(point.Y);
            return m_Writer.writeEntity(vector);
        }

        private int WriteElev(double elevation)
        {
            // Elevations are stored as text with three decimals, e.g. 3.2 becomes "3.200", so
            // equal values share one string entity.
            return WriteString(elevation.ToString("0.000"));
        }

        /// <summary>
        /// 同一字符串只写一次
        /// </summary>
        private int WriteString(string value)
        {
            int id;
            if (!m_Strings.TryGetValue(value, out id))
            {
                NGfc2String str = new NGfc2String();
                str.setValue(value);
                id = m_Writer.writeEntity(str);
                m_Strings.Add(value, id);
            }
            return id;
        }
    }
}
