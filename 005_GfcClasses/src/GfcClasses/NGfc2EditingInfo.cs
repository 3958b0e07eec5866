/*
 * Gives managed read access to the fields of a native editing-info record. Each field except the
 * date is reached three ways: get* returns the raw int from a Module1 call, has* reports whether
 * the field is present, and get*Ptr wraps a native string pointer in a non-owning NGfc2String. The
 * date is the only field returned as a double, and it has no pointer accessor. Every call casts
 * the same stored pointer to Gfc2EditingInfo, and the class adds no setters.
 */
namespace GfcClasses
{
    /// <summary>
    /// Unlike the other classes here, this one derives straight from the base Entity type instead
    /// of NGfc2Entity; the constructor forwards pointer and ownership flag unchanged.
    /// </summary>
    public unsafe class NGfc2EditingInfo : braletor.objectbufnet.Entity
    {
        public NGfc2EditingInfo(void* pEntity, bool bOwner)
            : base(pEntity, bOwner)
        {
        }

        /// <summary>
        /// The int comes back as Module1.qbi returns it; the matching string object is reached only
        /// through getOwnerPtr, which is a separate native call.
        /// </summary>
        public int getOwner()
        {
            int ret = Module1.qbi((Gfc2EditingInfo*)m_pEntity);
            return ret;
        }

        public bool hasOwner()
        {
            bool ret = Module1.qbj((Gfc2EditingInfo*)m_pEntity);
            return ret;
        }

        /// <summary>
        /// Each call builds a new NGfc2String over the pointer from Module1.qbk and passes false as
        /// the owner flag, the opposite of the create-based constructors in the electrical classes.
        /// </summary>
        public NGfc2String getOwnerPtr()
        {
            NGfc2String ret = new NGfc2String(Module1.qbk((Gfc2EditingInfo*)m_pEntity), false);
            return ret;
        }

        public int getDesigningCompany()
        {
            int ret = Module1.qbm((Gfc2EditingInfo*)m_pEntity);
            return ret;
        }

        public bool hasDesigningCompany()
        {
            bool ret = Module1.qbn((Gfc2EditingInfo*)m_pEntity);
            return ret;
        }

        public NGfc2String getDesigningCompanyPtr()
        {
            NGfc2String ret = new NGfc2String(Module1.qbo((Gfc2EditingInfo*)m_pEntity), false);
            return ret;
        }

        public int getContractor()
        {
            int ret = Module1.qbq((Gfc2EditingInfo*)m_pEntity);
            return ret;
        }

        public bool hasContractor()
        {
            bool ret = Module1.qbr((Gfc2EditingInfo*)m_pEntity);
            return ret;
        }

        public NGfc2String getContractorPtr()
        {
            NGfc2String ret = new NGfc2String(Module1.qbs((Gfc2EditingInfo*)m_pEntity), false);
            return ret;
        }

        public int getEditingGroup()
        {
            int ret = Module1.qbu((Gfc2EditingInfo*)m_pEntity);
            return ret;
        }

        public bool hasEditingGroup()
        {
            bool ret = Module1.qbv((Gfc2EditingInfo*)m_pEntity);
            return ret;
        }

        public NGfc2String getEditingGroupPtr()
        {
            NGfc2String ret = new NGfc2String(Module1.qbw((Gfc2EditingInfo*)m_pEntity), false);
            return ret;
        }

        /// <summary>
        /// The date is a bare double with no string form, and hasDate is the only way to tell
        /// whether one is stored.
        /// </summary>
        public double getDate()
        {
            double ret = Module1.qby((Gfc2EditingInfo*)m_pEntity);
            return ret;
        }

        public bool hasDate()
        {
            bool ret = Module1.qbz((Gfc2EditingInfo*)m_pEntity);
            return ret;
        }

        /// <summary>
        /// Editor follows the same int, has and Ptr pattern as the owner fields above, each part
        /// going through its own Module1 function.
        /// </summary>
        public int getEditor()
        {
            int ret = Module1.qcb((Gfc2EditingInfo*)m_pEntity);
            return ret;
        }

        public bool hasEditor()
        {
            bool ret = Module1.qcc((Gfc2EditingInfo*)m_pEntity);
            return ret;
        }

        public NGfc2String getEditorPtr()
        {
            NGfc2String ret = new NGfc2String(Module1.qcd((Gfc2EditingInfo*)m_pEntity), false);
            return ret;
        }

        public int getEditorCertNO()
        {
            int ret = Module1.qcf((Gfc2EditingInfo*)m_pEntity);
            return ret;
        }

        public bool hasEditorCertNO()
        {
            bool ret = Module1.qcg((Gfc2EditingInfo*)m_pEntity);
            return ret;
        }

        public NGfc2String getEditorCertNOPtr()
        {
            NGfc2String ret = new NGfc2String(Module1.qch((Gfc2EditingInfo*)m_pEntity), false);
            return ret;
        }

        public int getAuditer()
        {
            int ret = Module1.qcj((Gfc2EditingInfo*)m_pEntity);
            return ret;
        }

        public bool hasAuditer()
        {
            bool ret = Module1.qck((Gfc2EditingInfo*)m_pEntity);
            return ret;
        }

        public NGfc2String getAuditerPtr()
        {
            NGfc2String ret = new NGfc2String(Module1.qcl((Gfc2EditingInfo*)m_pEntity), false);
            return ret;
        }

        public int getAuditerCertNo()
        {
            int ret = Module1.qcn((Gfc2EditingInfo*)m_pEntity);
            return ret;
        }

        public bool hasAuditerCertNo()
        {
            bool ret = Module1.qco((Gfc2EditingInfo*)m_pEntity);
            return ret;
        }

        /// <summary>
        /// Like the other Ptr getters, this returns a new non-owning wrapper on every call rather
        /// than a cached one.
        /// </summary>
        public NGfc2String getAuditerCertNoPtr()
        {
            NGfc2String ret = new NGfc2String(Module1.qcp((Gfc2EditingInfo*)m_pEntity), false);
            return ret;
        }
    }
}
