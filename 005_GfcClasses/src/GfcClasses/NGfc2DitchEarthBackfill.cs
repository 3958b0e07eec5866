/*
 * Wraps a native ditch earth backfill entity so managed code can read its fields. Each getter
 * casts the stored entity pointer to the native Gfc2DitchEarthBackfill type, passes it to a
 * Module1 function and returns the result unchanged. Each value has a matching has* method that
 * reports presence through a separate native call. Widths, slope factors and the axis offset are
 * read as doubles, while each bottom elevation comes as an int plus a string-object accessor.
 */
using braletor.gfc.entity;
namespace GfcClasses
{
    public unsafe class NGfc2DitchEarthBackfill : NGfc2EarthBackfill
    {
        /// <summary>
        /// The pointer and ownership flag go straight to the base class, and every getter below
        /// casts this pointer to Gfc2DitchEarthBackfill, so it must point to that native type.
        /// </summary>
        public NGfc2DitchEarthBackfill(void* pEntity, bool bOwner)
            : base(pEntity, bOwner)
        {
        }

        public double getBottomWidth()
        {
            // The double carries no presence marker, so a caller that must tell an unset bottom
            // width from a stored one has to ask hasBottomWidth as well.
            double ret = Module1.pyb((Gfc2DitchEarthBackfill*)m_pEntity);
            return ret;
        }

        public bool hasBottomWidth()
        {
            bool ret = Module1.pyc((Gfc2DitchEarthBackfill*)m_pEntity);
            return ret;
        }

        public double getLeftWorkingFaceWidth()
        {
            double ret = Module1.pye((Gfc2DitchEarthBackfill*)m_pEntity);
            return ret;
        }

        public bool hasLeftWorkingFaceWidth()
        {
            bool ret = Module1.pyf((Gfc2DitchEarthBackfill*)m_pEntity);
            return ret;
        }

        public double getRightWorkingFaceWidth()
        {
            double ret = Module1.pyh((Gfc2DitchEarthBackfill*)m_pEntity);
            return ret;
        }

        public bool hasRightWorkingFaceWidth()
        {
            bool ret = Module1.pyi((Gfc2DitchEarthBackfill*)m_pEntity);
            return ret;
        }

        public double getLeftSlopeFactor()
        {
            double ret = Module1.pyk((Gfc2DitchEarthBackfill*)m_pEntity);
            return ret;
        }

        public bool hasLeftSlopeFactor()
        {
            bool ret = Module1.pyl((Gfc2DitchEarthBackfill*)m_pEntity);
            return ret;
        }

        public double getRightSlopeFactor()
        {
            double ret = Module1.pyn((Gfc2DitchEarthBackfill*)m_pEntity);
            return ret;
        }

        public bool hasRightSlopeFactor()
        {
            bool ret = Module1.pyo((Gfc2DitchEarthBackfill*)m_pEntity);
            return ret;
        }

        public double getAxisOffset()
        {
            double ret = Module1.pyq((Gfc2DitchEarthBackfill*)m_pEntity);
            return ret;
        }

        public bool hasAxisOffset()
        {
            bool ret = Module1.pyr((Gfc2DitchEarthBackfill*)m_pEntity);
            return ret;
        }

        public int getStartPtBottomElev()
        {
            int ret = Module1.pyt((Gfc2DitchEarthBackfill*)m_pEntity);
            return ret;
        }

        public bool hasStartPtBottomElev()
        {
            bool ret = Module1.pyu((Gfc2DitchEarthBackfill*)m_pEntity);
            return ret;
        }

        /// <summary>
        /// Each call builds a new NGfc2String over the pointer Module1.pyv returns and passes false
        /// as the owner flag, so the wrapper is created as non-owning.
        /// </summary>
        public NGfc2String getStartPtBottomElevPtr()
        {
            NGfc2String ret = new NGfc2String(Module1.pyv((Gfc2DitchEarthBackfill*)m_pEntity), false);
            return ret;
        }

        public int getEndPtBottomElev()
        {
            int ret = Module1.pyx((Gfc2DitchEarthBackfill*)m_pEntity);
            return ret;
        }

        public bool hasEndPtBottomElev()
        {
            bool ret = Module1.pyy((Gfc2DitchEarthBackfill*)m_pEntity);
            return ret;
        }

        public NGfc2String getEndPtBottomElevPtr()
        {
            NGfc2String ret = new NGfc2String(Module1.pyz((Gfc2DitchEarthBackfill*)m_pEntity), false);
            return ret;
        }
    }
}
