/*
 * Wraps a native floor entity held in m_pEntity and reads its attributes through cGfc2structc.
 * Each attribute has a get method and a has method. Both pass the same handle to different native
 * functions. Remark also has a Ptr getter that returns an NGfc2String. The class has no setters,
 * and unlike the other wrappers here it derives from NGfc2Object rather than NGfc2Entity.
 */
using System;
namespace Gssc2
{
    ///<summary>
    ///立面楼层类
    ///</summary>
    public class NGfc2Floor : NGfc2Object
    {
        /// <summary>
        /// pEntity and bOwner go straight to NGfc2Object, and every getter below reads through the
        /// resulting m_pEntity, so the handle has to stay valid while this object is in use.
        /// </summary>
        public NGfc2Floor(IntPtr pEntity, bool bOwner) : base(pEntity, bOwner) { }
        //首层标志
        public bool getFirstFloorFlag()
        {
            return cGfc2structc.rim(m_pEntity);
        }
        public bool hasFirstFloorFlag()
        {
            return cGfc2structc.rin(m_pEntity);
        }
        //总层高(不含基础,正负零至顶板顶)
        public double getHeight()
        {
            return cGfc2structc.rip(m_pEntity);
        }
        public bool hasHeight()
        {
            return cGfc2structc.riq(m_pEntity);
        }
        //标准层数
        public int getStdFloorCount()
        {
            return cGfc2structc.ris(m_pEntity);
        }
        public bool hasStdFloorCount()
        {
            return cGfc2structc.rit(m_pEntity);
        }
        //结构标高数(有限元计算模型中该楼层的楼面结构标高)
        public double getStructuralElevation()
        {
            return cGfc2structc.riv(m_pEntity);
        }
        public bool hasStructuralElevation()
        {
            return cGfc2structc.riw(m_pEntity);
        }
        //起始楼层号
        public int getStartFloorNo()
        {
            return cGfc2structc.riy(m_pEntity);
        }
        public bool hasStartFloorNo()
        {
            return cGfc2structc.riz(m_pEntity);
        }
        /// <summary>
        /// Floor area comes back as a double while slab thickness below is an int; each value is
        /// returned unconverted from its native call.
        /// </summary>
        public double getFloorArea()
        {
            return cGfc2structc.rjb(m_pEntity);
        }
        public bool hasFloorArea()
        {
            return cGfc2structc.rjc(m_pEntity);
        }
        //楼板厚
        public int getSlabThickness()
        {
            return cGfc2structc.rje(m_pEntity);
        }
        public bool hasSlabThickness()
        {
            return cGfc2structc.rjf(m_pEntity);
        }

        //备注
        public int getRemark()
        {
            // Remark is read three ways: this returns the native int as is, hasRemark uses rji,
            // and getRemarkPtr uses rjj.
            return cGfc2structc.rjh(m_pEntity);
        }
        public bool hasRemark()
        {
            return cGfc2structc.rji(m_pEntity);
        }
        public NGfc2String getRemarkPtr()
        {
            // The pointer from rjj is wrapped in a new NGfc2String with bOwner false on every
            // call, so two calls give two separate wrappers.
            return new NGfc2String(cGfc2structc.rjj(m_pEntity), false);
        }
    }
}
