using System.Runtime.InteropServices;
using GfcClasses;

// Gfc2SlabPostCast

public class NGfc2SlabPostCast : NGfc2Object
{
	/// <summary>
	/// bOwner is passed straight to NGfc2Object together with the native entity pointer. Whether
	/// this wrapper owns the entity is decided by the caller, not by this class, unlike the string
	/// accessors below, which always pass false.
	/// </summary>
	public unsafe NGfc2SlabPostCast(void *pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
		:
		base(pEntity, bOwner)
	{
	}

	            /// <summary>
        ///  成因类型(值)
        /// </summary>
        /// <returns>
        ///  成因类型(值)
        /// </returns>      
        
        public unsafe NGfc2SlabPostCastType getSlabPostCastType()
{
                 // The raw native result is cast to NGfc2SlabPostCastType without any range check.
                 // A value with no named enum member still comes through as a plain numeric enum
                 // value. Call hasSlabPostCastType first, because this getter does no presence
                 // check of its own.
                 return (NGfc2SlabPostCastType)Module1.qhp((Gfc2SlabPostCast *)this.m_pEntity);
        }

    /// <summary>
    ///  成因类型(是否存在)
    /// </summary>
    /// <returns>
    ///  成因类型(是否存在)
    /// </returns>
    
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasSlabPostCastType()
    {
        // Marshalled as a single byte, as declared by MarshalAs U1. Keep the attribute, or the
        // bool is marshalled with a different width.
        return Module1.qhq((Gfc2SlabPostCast *)this.m_pEntity);
    }


            /// <summary>
        ///  有斜度(值)
        /// </summary>
        /// <returns>
        ///  有斜度(值)
        /// </returns>      
        public unsafe int getSlabAngleSlopeType()
{
                 // This getter does no presence check. Call hasSlabAngleSlopeType first to tell a
                 // stored value from an absent one.
                 return Module1.qhs((Gfc2SlabPostCast *)this.m_pEntity);
        }

    /// <summary>
    ///  有斜度(是否存在)
    /// </summary>
    /// <returns>
    ///  有斜度(是否存在)
    /// </returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasSlabAngleSlopeType()
    {
        return Module1.qht((Gfc2SlabPostCast *)this.m_pEntity);
    }


            /// <summary>
        ///  底部构造筋(值)
        /// </summary>
        /// <returns>
        ///  底部构造筋(值)
        /// </returns>      
        public unsafe int getSlabBottomDistributedBar()
{
                 // Returns an int even though the property also has a string form through
                 // getSlabBottomDistributedBarPtr. Check hasSlabBottomDistributedBar before
                 // trusting the number.
                 return Module1.qhv((Gfc2SlabPostCast *)this.m_pEntity);
        }

    /// <summary>
    ///  底部构造筋(是否存在)
    /// </summary>
    /// <returns>
    ///  底部构造筋(是否存在)
    /// </returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasSlabBottomDistributedBar()
    {
        return Module1.qhw((Gfc2SlabPostCast *)this.m_pEntity);
    }

    /// <summary>
    ///  底部构造筋(返回指针)
    /// </summary>
    /// <returns>
    ///  底部构造筋(返回指针)
    /// </returns>
    public unsafe NGfc2String getSlabBottomDistributedBarPtr()
    {
        // The string wrapper is built with the owner flag set to false, so this object does not
        // take ownership of the native string. The string belongs to the slab entity. Do not keep
        // the returned NGfc2String after this slab wrapper or its native entity is gone.
        return new NGfc2String((void *)Module1.qhx((Gfc2SlabPostCast *)this.m_pEntity), false);
    }

            /// <summary>
        ///  底部受力筋(值)
        /// </summary>
        /// <returns>
        ///  底部受力筋(值)
        /// </returns>      
        public unsafe int getSlabBottomReinforcedBar()
{
                 // This getter does no presence check. Pair it with hasSlabBottomReinforcedBar.
                 return Module1.qhz((Gfc2SlabPostCast *)this.m_pEntity);
        }

    /// <summary>
    ///  底部受力筋(是否存在)
    /// </summary>
    /// <returns>
    ///  底部受力筋(是否存在)
    /// </returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasSlabBottomReinforcedBar()
    {
        return Module1.qia((Gfc2SlabPostCast *)this.m_pEntity);
    }

    /// <summary>
    ///  底部受力筋(返回指针)
    /// </summary>
    /// <returns>
    ///  底部受力筋(返回指针)
    /// </returns>
    public unsafe NGfc2String getSlabBottomReinforcedBarPtr()
    {
        // Same rule as the other Ptr accessors: the wrapper is not the owner, and its lifetime is
        // bounded by the slab entity.
        return new NGfc2String((void *)Module1.qib((Gfc2SlabPostCast *)this.m_pEntity), false);
    }

            /// <summary>
        ///  底部受力筋x方向(值)
        /// </summary>
        /// <returns>
        ///  底部受力筋x方向(值)
        /// </returns>      
        public unsafe int getSlabBottomReinforcedBar11()
{
                 // The x-direction value is read independently of the undirected value, so check
                 // hasSlabBottomReinforcedBar11 on its own.
                 return Module1.qid((Gfc2SlabPostCast *)this.m_pEntity);
        }

    /// <summary>
    ///  底部受力筋x方向(是否存在)
    /// </summary>
    /// <returns>
    ///  底部受力筋x方向(是否存在)
    /// </returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasSlabBottomReinforcedBar11()
    {
        return Module1.qie((Gfc2SlabPostCast *)this.m_pEntity);
    }

    /// <summary>
    ///  底部受力筋x方向(返回指针)
    /// </summary>
    /// <returns>
    ///  底部受力筋x方向(返回指针)
    /// </returns>
    public unsafe NGfc2String getSlabBottomReinforcedBar11Ptr()
    {
        // The x-direction string is reached through its own native accessor, separate from the
        // undirected bottom bar at qib. The two are separate properties, not views of one value.
        return new NGfc2String((void *)Module1.qif((Gfc2SlabPostCast *)this.m_pEntity), false);
    }

            /// <summary>
        ///  板的混凝土等级ID(值)
        /// </summary>
        /// <returns>
        ///  板的混凝土等级ID(值)
        /// </returns>      
        public unsafe int getSlabConcGradeID()
{
                 // This property has no string accessor, only the value and the presence flag.
                 // Check hasSlabConcGradeID first.
                 return Module1.qih((Gfc2SlabPostCast *)this.m_pEntity);
        }

    /// <summary>
    ///  板的混凝土等级ID(是否存在)
    /// </summary>
    /// <returns>
    ///  板的混凝土等级ID(是否存在)
    /// </returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasSlabConcGradeID()
    {
        return Module1.qii((Gfc2SlabPostCast *)this.m_pEntity);
    }


            /// <summary>
        ///  是否计算分布筋(值)
        /// </summary>
        /// <returns>
        ///  是否计算分布筋(值)
        /// </returns>      
        public unsafe int getSlabIsCalcDistributedBar()
{
                 // Returned as an int, not a bool, so callers must interpret the number
                 // themselves. Presence is reported separately by hasSlabIsCalcDistributedBar.
                 return Module1.qik((Gfc2SlabPostCast *)this.m_pEntity);
        }

    /// <summary>
    ///  是否计算分布筋(是否存在)
    /// </summary>
    /// <returns>
    ///  是否计算分布筋(是否存在)
    /// </returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasSlabIsCalcDistributedBar()
    {
        return Module1.qil((Gfc2SlabPostCast *)this.m_pEntity);
    }

    /// <summary>
    ///  是否计算分布筋(返回指针)
    /// </summary>
    /// <returns>
    ///  是否计算分布筋(返回指针)
    /// </returns>
    public unsafe NGfc2String getSlabIsCalcDistributedBarPtr()
    {
        // This is a flag-like property, but it is still exposed as a string reference with a
        // non-owning wrapper. Keep the same lifetime rule as the other Ptr accessors.
        return new NGfc2String((void *)Module1.qim((Gfc2SlabPostCast *)this.m_pEntity), false);
    }

            /// <summary>
        ///  吊筋(值)
        /// </summary>
        /// <returns>
        ///  吊筋(值)
        /// </returns>      
        public unsafe int getSlabOtherReinforced()
{
                 // This getter does no presence check. Use hasSlabOtherReinforced first.
                 return Module1.qio((Gfc2SlabPostCast *)this.m_pEntity);
        }

    /// <summary>
    ///  吊筋(是否存在)
    /// </summary>
    /// <returns>
    ///  吊筋(是否存在)
    /// </returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasSlabOtherReinforced()
    {
        return Module1.qip((Gfc2SlabPostCast *)this.m_pEntity);
    }

    /// <summary>
    ///  吊筋(返回指针)
    /// </summary>
    /// <returns>
    ///  吊筋(返回指针)
    /// </returns>
    public unsafe NGfc2String getSlabOtherReinforcedPtr()
    {
        // Non-owning string wrapper. It must not outlive the slab entity.
        return new NGfc2String((void *)Module1.qiq((Gfc2SlabPostCast *)this.m_pEntity), false);
    }

            /// <summary>
        ///  吊筋(值)
        /// </summary>
        /// <returns>
        ///  吊筋(值)
        /// </returns>      
        public unsafe int getSlabOtherReinforced12()
{
                 // This is distinct from getSlabOtherReinforced even though both are documented
                 // alike. Each has its own has method.
                 return Module1.qis((Gfc2SlabPostCast *)this.m_pEntity);
        }

    /// <summary>
    ///  吊筋(是否存在)
    /// </summary>
    /// <returns>
    ///  吊筋(是否存在)
    /// </returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasSlabOtherReinforced12()
    {
        return Module1.qit((Gfc2SlabPostCast *)this.m_pEntity);
    }

    /// <summary>
    ///  吊筋(返回指针)
    /// </summary>
    /// <returns>
    ///  吊筋(返回指针)
    /// </returns>
    public unsafe NGfc2String getSlabOtherReinforced12Ptr()
    {
        // The 12 variant has its own native accessor, distinct from getSlabOtherReinforcedPtr,
        // even though the documentation text for the two is identical.
        return new NGfc2String((void *)Module1.qiu((Gfc2SlabPostCast *)this.m_pEntity), false);
    }

            /// <summary>
        ///  支座负筋延伸长度(值)
        /// </summary>
        /// <returns>
        ///  支座负筋延伸长度(值)
        /// </returns>      
        public unsafe int getSlabReinforcedBarEnterLength()
{
                 // This getter does no presence check. Use hasSlabReinforcedBarEnterLength first.
                 return Module1.qiw((Gfc2SlabPostCast *)this.m_pEntity);
        }

    /// <summary>
    ///  支座负筋延伸长度(是否存在)
    /// </summary>
    /// <returns>
    ///  支座负筋延伸长度(是否存在)
    /// </returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasSlabReinforcedBarEnterLength()
    {
        return Module1.qix((Gfc2SlabPostCast *)this.m_pEntity);
    }

    /// <summary>
    ///  支座负筋延伸长度(返回指针)
    /// </summary>
    /// <returns>
    ///  支座负筋延伸长度(返回指针)
    /// </returns>
    public unsafe NGfc2String getSlabReinforcedBarEnterLengthPtr()
    {
        // Non-owning string wrapper for the extension length. It is valid only while the entity
        // is.
        return new NGfc2String((void *)Module1.qiy((Gfc2SlabPostCast *)this.m_pEntity), false);
    }

            /// <summary>
        ///  支座负筋延伸长度x方向(值)
        /// </summary>
        /// <returns>
        ///  支座负筋延伸长度x方向(值)
        /// </returns>      
        public unsafe int getSlabReinforcedBarEnterLength11()
{
                 // The x-direction length has its own presence flag,
                 // hasSlabReinforcedBarEnterLength11.
                 return Module1.qja((Gfc2SlabPostCast *)this.m_pEntity);
        }

    /// <summary>
    ///  支座负筋延伸长度x方向(是否存在)
    /// </summary>
    /// <returns>
    ///  支座负筋延伸长度x方向(是否存在)
    /// </returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasSlabReinforcedBarEnterLength11()
    {
        return Module1.qjb((Gfc2SlabPostCast *)this.m_pEntity);
    }

    /// <summary>
    ///  支座负筋延伸长度x方向(返回指针)
    /// </summary>
    /// <returns>
    ///  支座负筋延伸长度x方向(返回指针)
    /// </returns>
    public unsafe NGfc2String getSlabReinforcedBarEnterLength11Ptr()
    {
        // Non-owning wrapper for the x-direction extension length. This is a separate field from
        // the plain and 12 variants.
        return new NGfc2String((void *)Module1.qjc((Gfc2SlabPostCast *)this.m_pEntity), false);
    }

            /// <summary>
        ///  支座负筋延伸长度(值)
        /// </summary>
        /// <returns>
        ///  支座负筋延伸长度(值)
        /// </returns>      
        public unsafe int getSlabReinforcedBarEnterLength12()
{
                 // The 12 variant has its own presence flag, hasSlabReinforcedBarEnterLength12.
                 return Module1.qje((Gfc2SlabPostCast *)this.m_pEntity);
        }

    /// <summary>
    ///  支座负筋延伸长度(是否存在)
    /// </summary>
    /// <returns>
    ///  支座负筋延伸长度(是否存在)
    /// </returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasSlabReinforcedBarEnterLength12()
    {
        return Module1.qjf((Gfc2SlabPostCast *)this.m_pEntity);
    }

    /// <summary>
    ///  支座负筋延伸长度(返回指针)
    /// </summary>
    /// <returns>
    ///  支座负筋延伸长度(返回指针)
    /// </returns>
    public unsafe NGfc2String getSlabReinforcedBarEnterLength12Ptr()
    {
        // The 12 variant uses its own native accessor, distinct from the plain one at qiy, despite
        // the identical documentation text.
        return new NGfc2String((void *)Module1.qjg((Gfc2SlabPostCast *)this.m_pEntity), false);
    }

            /// <summary>
        ///  板截面类型ID(值)
        /// </summary>
        /// <returns>
        ///  板截面类型ID(值)
        /// </returns>      
        public unsafe int getSlabSectionTypeID()
{
                 // This property has no string accessor. Check hasSlabSectionTypeID before using
                 // the value.
                 return Module1.qji((Gfc2SlabPostCast *)this.m_pEntity);
        }

    /// <summary>
    ///  板截面类型ID(是否存在)
    /// </summary>
    /// <returns>
    ///  板截面类型ID(是否存在)
    /// </returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasSlabSectionTypeID()
    {
        return Module1.qjj((Gfc2SlabPostCast *)this.m_pEntity);
    }


            /// <summary>
        ///  顶部构造筋(值)
        /// </summary>
        /// <returns>
        ///  顶部构造筋(值)
        /// </returns>      
        public unsafe int getSlabTopDistributedBar()
{
                 // This getter does no presence check. Use hasSlabTopDistributedBar first.
                 return Module1.qjl((Gfc2SlabPostCast *)this.m_pEntity);
        }

    /// <summary>
    ///  顶部构造筋(是否存在)
    /// </summary>
    /// <returns>
    ///  顶部构造筋(是否存在)
    /// </returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasSlabTopDistributedBar()
    {
        return Module1.qjm((Gfc2SlabPostCast *)this.m_pEntity);
    }

    /// <summary>
    ///  顶部构造筋(返回指针)
    /// </summary>
    /// <returns>
    ///  顶部构造筋(返回指针)
    /// </returns>
    public unsafe NGfc2String getSlabTopDistributedBarPtr()
    {
        // Non-owning string wrapper. Its lifetime is tied to the slab entity.
        return new NGfc2String((void *)Module1.qjn((Gfc2SlabPostCast *)this.m_pEntity), false);
    }

            /// <summary>
        ///  顶部受力筋(值)
        /// </summary>
        /// <returns>
        ///  顶部受力筋(值)
        /// </returns>      
        public unsafe int getSlabTopReinforcedBar()
{
                 // This getter does no presence check. Use hasSlabTopReinforcedBar first.
                 return Module1.qjp((Gfc2SlabPostCast *)this.m_pEntity);
        }

    /// <summary>
    ///  顶部受力筋(是否存在)
    /// </summary>
    /// <returns>
    ///  顶部受力筋(是否存在)
    /// </returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasSlabTopReinforcedBar()
    {
        return Module1.qjq((Gfc2SlabPostCast *)this.m_pEntity);
    }

    /// <summary>
    ///  顶部受力筋(返回指针)
    /// </summary>
    /// <returns>
    ///  顶部受力筋(返回指针)
    /// </returns>
    public unsafe NGfc2String getSlabTopReinforcedBarPtr()
    {
        // Non-owning string wrapper. Its lifetime is tied to the slab entity.
        return new NGfc2String((void *)Module1.qjr((Gfc2SlabPostCast *)this.m_pEntity), false);
    }

            /// <summary>
        ///  顶部受力筋x方向(值)
        /// </summary>
        /// <returns>
        ///  顶部受力筋x方向(值)
        /// </returns>      
        public unsafe int getSlabTopReinforcedBar11()
{
                 // The x-direction value has its own presence flag, hasSlabTopReinforcedBar11.
                 return Module1.qjt((Gfc2SlabPostCast *)this.m_pEntity);
        }

    /// <summary>
    ///  顶部受力筋x方向(是否存在)
    /// </summary>
    /// <returns>
    ///  顶部受力筋x方向(是否存在)
    /// </returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool hasSlabTopReinforcedBar11()
    {
        return Module1.qju((Gfc2SlabPostCast *)this.m_pEntity);
    }

    /// <summary>
    ///  顶部受力筋x方向(返回指针)
    /// </summary>
    /// <returns>
    ///  顶部受力筋x方向(返回指针)
    /// </returns>
    public unsafe NGfc2String getSlabTopReinforcedBar11Ptr()
    {
        // Non-owning string wrapper for the top x-direction bar. Its lifetime is tied to the slab
        // entity.
        return new NGfc2String((void *)Module1.qjv((Gfc2SlabPostCast *)this.m_pEntity), false);
    }

}
