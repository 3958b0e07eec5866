/*
 * Lists the three reference positions a pipe elevation is taken from.
 */
namespace RevitExport.GALMEDEX
{
    /// <summary>
    /// 管线的标高参照（GfcLineEntityExporter.GetLevelType的取值）：顶部、中心线、底部
    /// </summary>
    enum LevelType
    {
        Top = 0,
        Center = 1,
        Bottom = 2,
    }
}
