/*
 * Value-equality key for family and type tables: two tags match when both Name and Id match. The
 * hash uses Id alone, so tags that share an Id but have different names land in one bucket yet
 * stay distinct. FamilyTagComparer brings this equality to dictionaries and sets, and also treats
 * two nulls as equal.
 */
using System.Collections.Generic;

namespace Revit2GFCModel
{
    /// <summary>
    /// 类别/族/族类型的标识：名称+Id。作为映射表的键，也以JSON存入文档。
    /// 名称与Id都相同即为同一个标识。
    /// </summary>
    public class FamilyTag
    {
        public FamilyTag()
        {
        }

        public FamilyTag(string name, int id)
        {
            Name = name;
            Id = id;
        }

        public string Name { get; set; }

        public int Id { get; set; }

        public override bool Equals(object obj)
        {
            FamilyTag other = obj as FamilyTag;
            if (other == null)
                return false;
            return other.Id == Id && other.Name == Name;
        }

        public override int GetHashCode()
        {
            // Example: ("A", 5) and ("B", 5) hash alike but are not equal.
            return Id;
        }
    }

    public class FamilyTagComparer : IEqualityComparer<FamilyTag>
    {
        public static FamilyTagComparer Comparer = new FamilyTagComparer();

        public bool Equals(FamilyTag x, FamilyTag y)
        {
            if (x == null || y == null)
                return x == y;
            return x.Equals(y);
        }

        public int GetHashCode(FamilyTag obj)
        {
            return obj.GetHashCode();
        }
    }
}
