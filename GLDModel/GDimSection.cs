namespace GLDModel.GModel.GDimSection
{
    /// <summary>
    /// 构件截面（毫米）
    /// </summary>
    public class GSection
    {
    }

    public class GRectSection : GSection
    {
        public int Width { get; set; }

        public int Height { get; set; }
    }

    public class GCircleSection : GSection
    {
        public int Radius { get; set; }
    }
}
