using GLDModel.Geometry;
using GLDModel.GModel.GDimSection;
using GLDModel.GModel.Geometry;
using GLDModel.Shape;

namespace GLDModel.GModel.Structure
{
    /// <summary>
    /// 构件的绘图数据
    /// </summary>
    public class GStructureEdo : GElementDrawObject
    {
        public GStructureEdo(int revitId)
        {
        }
    }

    /// <summary>
    /// 柱：截面毫米，标高米
    /// </summary>
    public class GColumnElement : GElement
    {
        public GColumnElement()
        {
            ElementTypeID = (int)ElementType.Column;
        }

        public GCType ColumnType { get; set; }

        public string GARTADORConcGradeID { get; set; }

        public GSection Section { get; set; }

        public double BottomElev { get; set; }

        public double TopElev { get; set; }
    }

    /// <summary>
    /// 柱的插入点（毫米）和转角（度）
    /// </summary>
    public class GColumnEdo : GStructureEdo
    {
        public GColumnEdo(int revitId) : base(revitId)
        {
        }

        public Point2D Position { get; set; }

        public double Angle { get; set; }
    }

    public class GBeamElement : GElement
    {
        public BeamType GARTADORType { get; set; }

        public string AseismaticLevel { get; set; }

        public string GARTADORConcGradeID { get; set; }

        public int SectionWidth_JZBZ { get; set; }

        public int SectionHeight_JZBZ { get; set; }

        public double StartPtTopElev { get; set; }

        public double EndPtTopElev { get; set; }

        public string TopThroughBar { get; set; }

        public string BottomThroughBar { get; set; }

        public GPropertySet BeamSpans { get; set; }

        public int SpanCount { get; set; }
    }

    /// <summary>
    /// 梁的一跨。ID 为跨号（0 为梁起点支座），SptParam 为到本跨末端的累计长度（毫米），
    /// SptType 为支座类型（-1 无支座），SptLeft/SptRight 为支座宽（毫米）。
    /// </summary>
    public class BeamSpan
    {
        public int ID { get; set; }

        public int SptType { get; set; }

        public double SptLeft { get; set; }

        public double SptRight { get; set; }

        public double SptParam { get; set; }

        public int SectionWidth { get; set; }

        public int SectionHeight { get; set; }

        public double StartPtTopElev { get; set; }

        public double EndPtTopElev { get; set; }

        public string TopBar { get; set; }

        public string BottomBar { get; set; }
    }

    /// <summary>
    /// 梁的线形；AxisOffset 为各跨 "跨号,偏移" 以 "|" 连接
    /// </summary>
    public class GBeamEdo : GStructureEdo
    {
        public GBeamEdo(int revitId) : base(revitId)
        {
        }

        public string AxisOffset { get; set; }

        public int AxisOffset_JZBZ { get; set; }

        public GShape Line { get; set; }
    }

    /// <summary>
    /// 连梁
    /// </summary>
    public class GLinkBeamElement : GElement
    {
        public GLinkBeamElement()
        {
            ElementTypeID = (int)ElementType.Beam;
        }

        public string GARTADORConcGradeID { get; set; }

        public int SectionWidth { get; set; }

        public int SectionHeight { get; set; }

        public double StartPtTopElev { get; set; }

        public double EndPtTopElev { get; set; }
    }

    public class GSlabElement : GElement
    {
        public GSlabElement()
        {
            ElementTypeID = (int)ElementType.Slab;
        }

        public int Thickness { get; set; }

        public double TopElev { get; set; }

        public string AseismaticLevel { get; set; }

        public string GARTADORConcGradeID { get; set; }
    }

    public class GSlabEdo : GStructureEdo
    {
        public GSlabEdo(int revitId) : base(revitId)
        {
        }

        public Polygon2DForCurve Poly { get; set; }

        public string SlopeInfo { get; set; }
    }

    /// <summary>
    /// 剪力墙：厚度毫米，标高米
    /// </summary>
    public class GWallElement : GElement
    {
        public GWallElement()
        {
            ElementTypeID = (int)ElementType.Wall;
        }

        public int Thickness { get; set; }

        public string GARTADORConcGradeID { get; set; }

        public double BottomElev { get; set; }

        public double StartPtTopElev { get; set; }

        public double EndPtTopElev { get; set; }
    }

    public class GWallEdo : GStructureEdo
    {
        public GWallEdo(int revitId) : base(revitId)
        {
        }

        public GShape Line { get; set; }
    }

    /// <summary>
    /// 墙洞：宽高毫米，底标高米
    /// </summary>
    public class GOpeningElement : GElement
    {
        public GOpeningElement()
        {
            ElementTypeID = (int)ElementType.Opening;
        }

        public int Width { get; set; }

        public int Height { get; set; }

        public double BottomElev { get; set; }
    }

    /// <summary>
    /// 墙洞的插入点（洞口底边中点，毫米）
    /// </summary>
    public class GOpeningEdo : GStructureEdo
    {
        public GOpeningEdo(int revitId) : base(revitId)
        {
        }

        public Point2D Position { get; set; }
    }
}
