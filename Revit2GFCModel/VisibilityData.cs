using System.Collections.Generic;
using Revit2GFCModel.Floor;

namespace Revit2GFCModel
{
    /// <summary>
    /// 构件显隐界面的数据：按族类型和按楼层的显示状态，由StoragerManager存入文档
    /// </summary>
    public class VisibilityData
    {
        public Dictionary<FamilyTag, int> SymbolVisibleTable { get; set; }

        public Dictionary<GFloor, int> FloorVisibleTable { get; set; }

        public VisibilityData()
        {
            // Tags compare by name and id, so a tag read back from storage finds the same entry.
            SymbolVisibleTable = new Dictionary<FamilyTag, int>(FamilyTagComparer.Comparer);
            FloorVisibleTable = new Dictionary<GFloor, int>(GFloorInfoComparer.Comparer);
        }
    }
}
