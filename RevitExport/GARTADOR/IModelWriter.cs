/*
 * Declares the contract for writing structure-model entities and floors to a file, and a factory
 * that maps a format type to its writer. Callers open the file, write entities and floors (each
 * call returns the written number), then close.
 */
using GLDModel.GModel;
using Revit2GFCModel.Floor;

namespace RevitExport.GARTADOR
{
    /// <summary>
    /// GFC 文件格式
    /// </summary>
    public enum GFCType
    {
        typeA = 0
    }

    /// <summary>
    /// 结构模型写文件：WriteEntity 返回写入实体的编号
    /// </summary>
    public interface IModelWriter
    {
        void Open(string fileName, string schema, string productName, bool isBinary);

        int WriteEntity(GEntity entity);

        int WriteEntity(GFloor floor);

        void Close();
    }

    public static class WriterFactory
    {
        public static IModelWriter CreateWriter(GFCType type)
        {
            switch (type)
            {
                case GFCType.typeA:
                    return new GfcModelWriter();
            }
            // Any enum value without a case yields null, so the caller must check the result
            // before calling Open.
            return null;
        }
    }
}
