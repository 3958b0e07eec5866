/*
 * Maps a Repair value to its display label.
 */
using System;

namespace ModelCheck
{
    //修复方式转换
    class RepairConvert
    {
        /// <summary>
        /// 修复方式的显示文字，Null没有文字
        /// </summary>
        public static String ToString(Repair r)
        {
            // Starting from the empty string means any value without a case, such as Null, yields
            // no text.
            string result = "";
            switch (r)
            {
                case Repair.Auto:
                    result = "自动修复";
                    break;
                case Repair.Can:
                    result = "可修复";
                    break;
                case Repair.Manual:
                    result = "手动修复";
                    break;
                case Repair.Already:
                    result = "已修复";
                    break;
            }
            return result;
        }
    }
}
