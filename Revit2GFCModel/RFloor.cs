/*
 * One Revit level, shared by the floor model and the export wizard. The public fields are what
 * JavaScriptSerializer writes; the ScriptIgnore properties are aliases over those same fields and
 * stay out of the JSON. Ordering uses the raw elevation in feet: CompareTo sorts ascending for
 * List.Sort, and OrderByBigger sorts descending as a Comparison.
 */
using System;
using System.Web.Script.Serialization;

namespace Revit2GFCModel
{
    /// <summary>
    /// 一个Revit标高。楼层模型(FloorModel)和结构导出向导用同一个类：
    /// 字段(id/high/highName/exportflag/elevation...)是向导以JSON存取的形式，
    /// 属性(Id/Name/Elevation/Selected)是楼层模型对同一数据的叫法。
    /// </summary>
    public class RFloor : IComparable<RFloor>
    {
        /// <summary>
        /// 标高的ElementId
        /// </summary>
        public int id;
        /// <summary>
        /// 标高高度(米)
        /// </summary>
        public double high;
        /// <summary>
        /// 标高名称
        /// </summary>
        public string highName;
        /// <summary>
        /// 1: 选中作为楼层; 0: 未选中
        /// </summary>
        public int exportflag;
        public string floorPlaneName;
        public bool needexport;
        /// <summary>
        /// 标高原始高度(英尺)
        /// </summary>
        public double elevation;

        /// <summary>
        /// 链接模型的标高为其RevitData.UniqueID(CombainLevels设)，主模型的为0
        /// </summary>
        public int RevitDataId { get; set; }

        [ScriptIgnore]
        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        [ScriptIgnore]
        public string Name
        {
            get { return highName; }
            set { highName = value; }
        }

        [ScriptIgnore]
        public double Elevation
        {
            get { return elevation; }
            set { elevation = value; }
        }

        [ScriptIgnore]
        public bool Selected
        {
            // Any exportflag other than 1 reads as not selected; setting writes only 1 or 0.
            get { return exportflag == 1; }
            set { exportflag = value ? 1 : 0; }
        }

        /// <summary>
        /// 按标高从低到高
        /// </summary>
        public int CompareTo(RFloor other)
        {
            // Uses elevation (feet), not high. Equal heights compare as 0, so List.Sort leaves
            // their order undefined.
            return elevation.CompareTo(other.elevation);
        }

        /// <summary>
        /// 按标高从高到低
        /// </summary>
        public static int OrderByBigger(RFloor x, RFloor y)
        {
            if (x.Elevation > y.Elevation)
                return -1;
            if (x.Elevation < y.Elevation)
                return 1;
            return 0;
        }
    }
}
