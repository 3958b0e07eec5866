/*
 * Describes one floor built by FloorModel.BuildGFloor: it is numbered by Order, placed by
 * Elevation and Height, and tied to a Revit level through RevitId. Two floors are equal when their
 * Description and RevitId match and their Elevations differ by less than 0.001; GFloorInfoComparer
 * offers the same test for collections.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Revit2GFCModel.Floor
{
    public class GFloor
    {
        public GFloor()
        {
        }

        /// <summary>
        /// ExportElement starts as true here; the parameterless constructor leaves it false.
        /// </summary>
        public GFloor(string desc, int order, double height, int count)
        {
            this.Description = desc;
            this.Order = order;
            this.Height = height;
            this.StdFloorCount = count;
            this.ExportElement = true;
        }

        /// <summary>
        /// 首层即第1层(层号为1)；结构导出和机电导出都据此标首层
        /// </summary>
        public bool FirstFloor
        {
            // BuildGFloor numbers the base floor 0 and underground floors with negative values, so
            // only the first floor at or above ground is 1.
            get { return Order == 1; }
        }

        public int Id
        {
            get;
            set;
        }

        public string Description
        {
            get;
            set;
        }

        public int Order
        {
            get;
            set;
        }

        public double Height
        {
            get;
            set;
        }

        public int StdFloorCount
        {
            get;
            set;
        }

        public string ProtectiveThickness
        {
            get;
            set;
        }

        public string ConcreteGrade
        {
            get;
            set;

        }

        public double Elevation
        {
            get;
            set;

        }

        public int RevitId
        {
            get;
            set;

        }

        public bool ExportElement
        {
            get;
            set;
        }

        #region UI读取显示

        public string ToDescript()
        {
            // Example: a floor at 3.048 with height 3 is described as its name followed by
            // 【3.05~6.05】.
            double dFloorBottom = Math.Round(Elevation, 2);  // 层底

            double dFloortTop = Math.Round((Elevation + Height), 2); // 层顶

            string strRange = "【" + dFloorBottom.ToString() + "~" + dFloortTop.ToString() + "】";

            return Description + strRange;
        }

        #endregion

        #region 处理

        public override bool Equals(object obj)
        {
            GFloor oFloor = obj as GFloor;

            if (oFloor != null)
                return oFloor.Description == Description && Math.Abs(oFloor.Elevation - Elevation) < 0.001 && oFloor.RevitId == RevitId ;
            else
                return false;
        }

        /// <summary>
        /// Returns -1 when x is lower and 1 otherwise, including when the elevations are equal;
        /// OrderByBigger mirrors this.
        /// </summary>
        public static int OrderByLess(GFloor x, GFloor y)
        {
            if (x.Elevation < y.Elevation)
                return -1;
            return 1;
        }

        public static int OrderByBigger(GFloor x, GFloor y)
        {
            if (x.Elevation > y.Elevation)
                return -1;
            return 1;
        }


        public override int GetHashCode()
        {
            return base.GetHashCode();
        }


        #endregion



        public static GFloorInfoComparer FloorComparer = new GFloorInfoComparer();
    }

    /// <summary>
    /// 比较器
    /// </summary>
    public class GFloorInfoComparer : IEqualityComparer<GFloor>
    {
        public bool Equals(GFloor left, GFloor right)
        {
            return left.Equals(right);
        }

        public int GetHashCode(GFloor obj)
        {
            // Every floor gets the same hash code, so hash-based sets and Distinct decide only
            // through Equals.
            return -1;
        }

        public static GFloorInfoComparer Comparer = new GFloorInfoComparer();
    }
}
