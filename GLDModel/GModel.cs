using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace GLDModel.GModel
{
    /// <summary>
    /// 结构模型实体的基类
    /// </summary>
    public class GEntity
    {
        /// <summary>
        /// 按公开属性逐个比较数值（集合逐项比较），skip 中的属性不比较
        /// </summary>
        public static bool ValueEquals(object a, object b, params string[] skip)
        {
            if (a == null || b == null)
                return a == b;
            if (a.GetType() != b.GetType())
                return false;
            if (a is string || a.GetType().IsValueType)
                return a.Equals(b);
            if (a is IEnumerable)
            {
                IEnumerator ea = ((IEnumerable)a).GetEnumerator();
                IEnumerator eb = ((IEnumerable)b).GetEnumerator();
                while (true)
                {
                    bool ma = ea.MoveNext();
                    if (ma != eb.MoveNext())
                        return false;
                    if (!ma)
                        return true;
                    if (!ValueEquals(ea.Current, eb.Current))
                        return false;
                }
            }
            foreach (PropertyInfo p in a.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (p.GetIndexParameters().Length > 0 || Array.IndexOf(skip, p.Name) >= 0)
                    continue;
                if (!ValueEquals(p.GetValue(a, null), p.GetValue(b, null)))
                    return false;
            }
            return true;
        }
    }

    /// <summary>
    /// 构件。同层同名(OriginName)的构件视为近似相等；所有属性（除编号和带序号的名称外）都相同才算相等，
    /// 相等的构件共用一条构件记录。
    /// </summary>
    public class GElement : GEntity
    {
        public enum ElementType
        {
            Column = 0,
            Beam = 1,
            Wall = 2,
            Slab = 3,
            Opening = 4,
            AssistAxis = 5
        }

        public string Description { get; set; }

        public string OriginName { get; set; }

        public int ElementID { get; set; }

        public int ElementTypeID { get; set; }

        public int FloorID { get; set; }

        public override bool Equals(object obj)
        {
            return ValueEquals(this, obj, "ElementID", "Description");
        }

        public override int GetHashCode()
        {
            return OriginName == null ? 0 : OriginName.GetHashCode();
        }

        public static IEqualityComparer<GElement> AlmostEqualsComparer = new AlmostEquals();

        private class AlmostEquals : IEqualityComparer<GElement>
        {
            public bool Equals(GElement x, GElement y)
            {
                return x.GetType() == y.GetType() && x.FloorID == y.FloorID && x.OriginName == y.OriginName;
            }

            public int GetHashCode(GElement obj)
            {
                return obj.GetHashCode();
            }
        }
    }

    /// <summary>
    /// 构件的绘图数据：EntID 指向所属构件记录
    /// </summary>
    public class GElementDrawObject : GEntity
    {
        public int EntID { get; set; }

        public int FloorID { get; set; }
    }

    public class GProjectInfo : GEntity
    {
        public string Description { get; set; }

        public double EavesHeight { get; set; }

        public int StructureType { get; set; }

        public int AseismicGrade { get; set; }

        public int ProtectedIntensity { get; set; }

        public double StructuralElevation { get; set; }

        /// <summary>
        /// "类别代码,保护层厚度|..."
        /// </summary>
        public string EntProtectiveThickness { get; set; }
    }

    public class GAssistAxisElement : GElement
    {
        public GAssistAxisElement()
        {
            ElementTypeID = (int)ElementType.AssistAxis;
        }
    }

    public class GAssistAxisEdo : GElementDrawObject
    {
        public int GUID { get; set; }

        public string Info { get; set; }

        public GLDModel.Shape.GCurveShape Shape { get; set; }
    }

    /// <summary>
    /// 柱类型：框架柱、框支柱、暗柱、端柱
    /// </summary>
    public enum GCType
    {
        GGeneral = 0,
        GTransfer = 1,
        GConcealed = 2,
        GEnd = 3
    }

    /// <summary>
    /// 梁类型：框架梁、屋面框架梁、框支梁、非框架梁、井字梁
    /// </summary>
    public enum BeamType
    {
        KJL = 0,
        WMKJL = 1,
        KZL = 2,
        FKJL = 3,
        JZL = 4
    }

    /// <summary>
    /// 属性集（梁的跨数据）
    /// </summary>
    public class GPropertySet : List<object>
    {
    }
}
