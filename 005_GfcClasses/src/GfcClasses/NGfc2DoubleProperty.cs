/*
 * Wraps a native double property, reading its value and whether one is set through two separate
 * Module1 calls on the pointer cast to Gfc2DoubleProperty.
 */
namespace GfcClasses
{
    public unsafe class NGfc2DoubleProperty : NGfc2Property
    {
        public NGfc2DoubleProperty(void* pEntity, bool bOwner)
            : base(pEntity, bOwner)
        {
        }

        public double getValue()
        {
            double ret = Module1.pzg((Gfc2DoubleProperty*)m_pEntity);
            return ret;
        }

        public bool hasValue()
        {
            bool ret = Module1.pzh((Gfc2DoubleProperty*)m_pEntity);
            return ret;
        }
    }
}
