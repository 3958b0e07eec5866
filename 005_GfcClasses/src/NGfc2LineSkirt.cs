/*
 * Reads a native Gfc2LineSkirt through the inherited m_pEntity, with one Module1 function per
 * method. Thickness and height are doubles, each with a has method. Each of the start and end
 * bottom elevations has an int getter, a has method and a Ptr getter that wraps a new NGfc2String.
 */
using System.Runtime.InteropServices;

public class NGfc2LineSkirt : NGfc2Skirt
{
    public unsafe NGfc2LineSkirt(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
            : base(pEntity, bOwner){}
    public unsafe double getThickness() 
{
double s = Module1.skr((Gfc2LineSkirt*)m_pEntity);
return s;
}

[return: MarshalAs(UnmanagedType.U1)]
public unsafe bool hasThickness() 
{
bool s = Module1.sks((Gfc2LineSkirt*)m_pEntity);
return s;
}

public unsafe double getHeight() 
{
double s = Module1.sku((Gfc2LineSkirt*)m_pEntity);
return s;
}

[return: MarshalAs(UnmanagedType.U1)]
public unsafe bool hasHeight() 
{
bool s = Module1.skv((Gfc2LineSkirt*)m_pEntity);
return s;
}

public unsafe int getStartPtBottomElev() 
{
int s = Module1.skx((Gfc2LineSkirt*)m_pEntity);
return s;
}

[return: MarshalAs(UnmanagedType.U1)]
public unsafe bool hasStartPtBottomElev() 
{
bool s = Module1.sky((Gfc2LineSkirt*)m_pEntity);
return s;
}
public unsafe NGfc2String getStartPtBottomElevPtr()
{
// A new NGfc2String with false as its owner flag is made from skz's pointer on every call.
NGfc2String s = new NGfc2String((void*)Module1.skz((Gfc2LineSkirt*)m_pEntity), false);
return s;
}

public unsafe int getEndPtBottomElev() 
{
int s = Module1.slb((Gfc2LineSkirt*)m_pEntity);
return s;
}

[return: MarshalAs(UnmanagedType.U1)]
public unsafe bool hasEndPtBottomElev() 
{
bool s = Module1.slc((Gfc2LineSkirt*)m_pEntity);
return s;
}
public unsafe NGfc2String getEndPtBottomElevPtr()
{
NGfc2String s = new NGfc2String((void*)Module1.sld((Gfc2LineSkirt*)m_pEntity), false);
return s;
}
};
