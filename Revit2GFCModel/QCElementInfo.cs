/*
 * Shapes the user's export selection per category. Each info holds details, and each detail maps
 * type tags to a checked flag, keyed with FamilyTagComparer so tags equal by name and id collapse
 * into one entry. RevitData.SelectElement keeps the elements whose type tag is checked in any
 * detail.
 */
using System.Collections.Generic;

namespace Revit2GFCModel
{
    /// <summary>
    /// 导出界面用户选择的构件：一个类别及其下各项的选择明细
    /// </summary>
    public class QCElementInfo
    {
        public string Category { get; set; }

        public List<QCElementDetail> Detail { get; set; }

        public QCElementInfo()
        {
            Detail = new List<QCElementDetail>();
        }
    }

    /// <summary>
    /// 选择明细：名称和其下各族类型的选中状态
    /// </summary>
    public class QCElementDetail
    {
        public string Name { get; set; }

        public Dictionary<FamilyTag, bool> Tag { get; set; }

        public QCElementDetail()
        {
            Tag = new Dictionary<FamilyTag, bool>(FamilyTagComparer.Comparer);
        }
    }

    /// <summary>
    /// 同一类别只保留一项
    /// </summary>
    public class QCElementInfoComparer : IEqualityComparer<QCElementInfo>
    {
        public static QCElementInfoComparer Comparer = new QCElementInfoComparer();

        public bool Equals(QCElementInfo x, QCElementInfo y)
        {
            // Details are ignored, so two infos for one category are equal even when their
            // selections differ.
            return x.Category == y.Category;
        }

        public int GetHashCode(QCElementInfo obj)
        {
            // A null category hashes to 0, so such infos can still be placed in sets.
            return obj.Category == null ? 0 : obj.Category.GetHashCode();
        }
    }
}
