/*
 * Wraps a native 2D ellipse curve for reading its fields. Each getter casts the stored pointer to
 * Gfc2Ellipse2d and returns a Module1 result. The center, major axis and range are each offered as
 * an int, a has check and a non-owning wrapper: NGfc2Vector2d for the two vectors and
 * NGfc2Intervald for the range. The two radii are doubles, and the clock sign is a bare int. The
 * class adds no setters.
 */
namespace GfcClasses
{
    /// <summary>
    /// The class derives from NGfc2Curve2d, and the constructor forwards pointer and ownership flag
    /// unchanged.
    /// </summary>
    public unsafe class NGfc2Ellipse2d : NGfc2Curve2d
    {
        public NGfc2Ellipse2d(void* pEntity, bool bOwner)
            : base(pEntity, bOwner)
        {
        }

        /// <summary>
        /// The int from Module1.qgs is not the point itself; the vector is reached through
        /// getCenterPtPtr.
        /// </summary>
        public int getCenterPt()
        {
            int ret = Module1.qgs((Gfc2Ellipse2d*)m_pEntity);
            return ret;
        }

        public bool hasCenterPt()
        {
            bool ret = Module1.qgt((Gfc2Ellipse2d*)m_pEntity);
            return ret;
        }

        /// <summary>
        /// Each call builds a new NGfc2Vector2d over the pointer from Module1.qgu and passes false
        /// as the owner flag.
        /// </summary>
        public NGfc2Vector2d getCenterPtPtr()
        {
            NGfc2Vector2d ret = new NGfc2Vector2d(Module1.qgu((Gfc2Ellipse2d*)m_pEntity), false);
            return ret;
        }

        public int getMajorAxis()
        {
            int ret = Module1.qgw((Gfc2Ellipse2d*)m_pEntity);
            return ret;
        }

        public bool hasMajorAxis()
        {
            bool ret = Module1.qgx((Gfc2Ellipse2d*)m_pEntity);
            return ret;
        }

        public NGfc2Vector2d getMajorAxisPtr()
        {
            NGfc2Vector2d ret = new NGfc2Vector2d(Module1.qgy((Gfc2Ellipse2d*)m_pEntity), false);
            return ret;
        }

        /// <summary>
        /// The major and minor radii are plain doubles, each with its own has check and no wrapper
        /// object.
        /// </summary>
        public double getdMajorRad()
        {
            double ret = Module1.qha((Gfc2Ellipse2d*)m_pEntity);
            return ret;
        }

        public bool hasdMajorRad()
        {
            bool ret = Module1.qhb((Gfc2Ellipse2d*)m_pEntity);
            return ret;
        }

        public double getdMinorRad()
        {
            double ret = Module1.qhd((Gfc2Ellipse2d*)m_pEntity);
            return ret;
        }

        public bool hasdMinorRad()
        {
            bool ret = Module1.qhe((Gfc2Ellipse2d*)m_pEntity);
            return ret;
        }

        public int getRange()
        {
            int ret = Module1.qhg((Gfc2Ellipse2d*)m_pEntity);
            return ret;
        }

        public bool hasRange()
        {
            bool ret = Module1.qhh((Gfc2Ellipse2d*)m_pEntity);
            return ret;
        }

        /// <summary>
        /// The range is wrapped in NGfc2Intervald rather than a vector type, again with false as
        /// the owner flag.
        /// </summary>
        public NGfc2Intervald getRangePtr()
        {
            NGfc2Intervald ret = new NGfc2Intervald(Module1.qhi((Gfc2Ellipse2d*)m_pEntity), false);
            return ret;
        }

        /// <summary>
        /// The clock sign comes back as a bare int with no wrapper object; hasClockSign reports
        /// whether it is stored.
        /// </summary>
        public int getClockSign()
        {
            int ret = Module1.qhk((Gfc2Ellipse2d*)m_pEntity);
            return ret;
        }

        public bool hasClockSign()
        {
            bool ret = Module1.qhl((Gfc2Ellipse2d*)m_pEntity);
            return ret;
        }
    }
}
