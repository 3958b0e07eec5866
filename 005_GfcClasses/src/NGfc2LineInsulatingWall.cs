/*
 * Exposes values of a native Gfc2LineInsulatingWall, with each method casting the inherited
 * m_pEntity to Gfc2LineInsulatingWall* and returning what one Module1 function gives back. The
 * class keeps no state of its own, and no method here calls another. Each value has a getter and a
 * has method, and each of the four elevations adds a Ptr getter that wraps the returned pointer in
 * an NGfc2String.
 */
using System.Runtime.InteropServices;

public class NGfc2LineInsulatingWall : NGfc2InsulatingWall
{
    /// <summary>
    /// pEntity and bOwner go straight to the base. Every method later casts m_pEntity without any
    /// check, so pEntity must point at a Gfc2LineInsulatingWall.
    /// </summary>
    public unsafe NGfc2LineInsulatingWall(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner)
            : base(pEntity, bOwner){}
    public unsafe double getAxisOffset() 
{
// getAxisOffset does not call hasAxisOffset, so it returns whatever sfn yields whether or not sfo
// reports the value as present.
double s = Module1.sfn((Gfc2LineInsulatingWall*)m_pEntity);
return s;
}

[return: MarshalAs(UnmanagedType.U1)]
public unsafe bool hasAxisOffset() 
{
bool s = Module1.sfo((Gfc2LineInsulatingWall*)m_pEntity);
return s;
}

public unsafe int getStartPtBtmElev() 
{
int s = Module1.sfq((Gfc2LineInsulatingWall*)m_pEntity);
return s;
}

[return: MarshalAs(UnmanagedType.U1)]
public unsafe bool hasStartPtBtmElev() 
{
bool s = Module1.sfr((Gfc2LineInsulatingWall*)m_pEntity);
return s;
}
public unsafe NGfc2String getStartPtBtmElevPtr()
{
// A new NGfc2String is built with false as its owner flag on every call, around the pointer from
// sfs; the int from getStartPtBtmElev comes from a separate function, sfq.
NGfc2String s = new NGfc2String((void*)Module1.sfs((Gfc2LineInsulatingWall*)m_pEntity), false);
return s;
}

public unsafe int getStartPtTopElev() 
{
int s = Module1.sfu((Gfc2LineInsulatingWall*)m_pEntity);
return s;
}

[return: MarshalAs(UnmanagedType.U1)]
public unsafe bool hasStartPtTopElev() 
{
bool s = Module1.sfv((Gfc2LineInsulatingWall*)m_pEntity);
return s;
}
public unsafe NGfc2String getStartPtTopElevPtr()
{
NGfc2String s = new NGfc2String((void*)Module1.sfw((Gfc2LineInsulatingWall*)m_pEntity), false);
return s;
}

public unsafe int getEndPtBtmElev() 
{
int s = Module1.sfy((Gfc2LineInsulatingWall*)m_pEntity);
return s;
}

[return: MarshalAs(UnmanagedType.U1)]
public unsafe bool hasEndPtBtmElev() 
{
bool s = Module1.sfz((Gfc2LineInsulatingWall*)m_pEntity);
return s;
}
public unsafe NGfc2String getEndPtBtmElevPtr()
{
NGfc2String s = new NGfc2String((void*)Module1.sga((Gfc2LineInsulatingWall*)m_pEntity), false);
return s;
}

public unsafe int getEndPtTopElev() 
{
int s = Module1.sgc((Gfc2LineInsulatingWall*)m_pEntity);
return s;
}

[return: MarshalAs(UnmanagedType.U1)]
public unsafe bool hasEndPtTopElev() 
{
bool s = Module1.sgd((Gfc2LineInsulatingWall*)m_pEntity);
return s;
}
public unsafe NGfc2String getEndPtTopElevPtr()
{
NGfc2String s = new NGfc2String((void*)Module1.sge((Gfc2LineInsulatingWall*)m_pEntity), false);
return s;
}
};
