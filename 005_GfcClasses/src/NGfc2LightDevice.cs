/*
 * Managed view of the native Gfc2LightDevice: the constructor hands the raw pointer and owner flag
 * to NGfc2Entity, and each query casts m_pEntity to Gfc2LightDevice* and calls one Module1
 * function from rxo to ryo. Seven attributes, Description, Class, CeilingLightModel, SystemType,
 * CircuitNumber, DevElev and Type, each come as an int getter, a one-byte bool has test and a Ptr
 * method that returns a new NGfc2String created with bOwner false.
 */
using System.Runtime.InteropServices;
	public class NGfc2LightDevice: NGfc2Entity {

	
	public unsafe NGfc2LightDevice(void* pEntity, [MarshalAs(UnmanagedType.U1)] bool bOwner):
		base(pEntity,bOwner) {
	}
	


	public unsafe int getDescription() {
		int s = Module1.rxo((Gfc2LightDevice*)m_pEntity);
	return s;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasDescription() {
		bool s = Module1.rxp((Gfc2LightDevice*)m_pEntity);
	return s;
	}
	public unsafe NGfc2String getDescriptionPtr() {
		NGfc2String s = new NGfc2String((void*)Module1.rxq((Gfc2LightDevice*)m_pEntity),false);
	return s;
	}
	/// <summary>
	/// Reads the Class attribute through Module1.rxs; it is an ordinary method, not reflection.
	/// </summary>
	public unsafe int getClass() {
		int s = Module1.rxs((Gfc2LightDevice*)m_pEntity);
	return s;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasClass() {
		bool s = Module1.rxt((Gfc2LightDevice*)m_pEntity);
	return s;
	}
	public unsafe NGfc2String getClassPtr() {
		NGfc2String s = new NGfc2String((void*)Module1.rxu((Gfc2LightDevice*)m_pEntity),false);
	return s;
	}
	public unsafe int getCeilingLightModel() {
		int s = Module1.rxw((Gfc2LightDevice*)m_pEntity);
	return s;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasCeilingLightModel() {
		bool s = Module1.rxx((Gfc2LightDevice*)m_pEntity);
	return s;
	}
	public unsafe NGfc2String getCeilingLightModelPtr() {
		NGfc2String s = new NGfc2String((void*)Module1.rxy((Gfc2LightDevice*)m_pEntity),false);
	return s;
	}
	public unsafe int getSystemType() {
		int s = Module1.rya((Gfc2LightDevice*)m_pEntity);
	return s;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasSystemType() {
		bool s = Module1.ryb((Gfc2LightDevice*)m_pEntity);
	return s;
	}
	public unsafe NGfc2String getSystemTypePtr() {
		NGfc2String s = new NGfc2String((void*)Module1.ryc((Gfc2LightDevice*)m_pEntity),false);
	return s;
	}
	public unsafe int getCircuitNumber() {
		int s = Module1.rye((Gfc2LightDevice*)m_pEntity);
	return s;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasCircuitNumber() {
		bool s = Module1.ryf((Gfc2LightDevice*)m_pEntity);
	return s;
	}
	public unsafe NGfc2String getCircuitNumberPtr() {
		NGfc2String s = new NGfc2String((void*)Module1.ryg((Gfc2LightDevice*)m_pEntity),false);
	return s;
	}
	public unsafe int getDevElev() {
		int s = Module1.ryi((Gfc2LightDevice*)m_pEntity);
	return s;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasDevElev() {
		bool s = Module1.ryj((Gfc2LightDevice*)m_pEntity);
	return s;
	}
	/// <summary>
	/// DevElev is wrapped as NGfc2String like the elevations of the line classes, not returned as a
	/// number.
	/// </summary>
	public unsafe NGfc2String getDevElevPtr() {
		NGfc2String s = new NGfc2String((void*)Module1.ryk((Gfc2LightDevice*)m_pEntity),false);
	return s;
	}
	/// <summary>
	/// Returns an int from Module1.rym; C# is case-sensitive, so this does not hide Object.GetType.
	/// </summary>
	public unsafe int getType() {
		int s = Module1.rym((Gfc2LightDevice*)m_pEntity);
	return s;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool hasType() {
		bool s = Module1.ryn((Gfc2LightDevice*)m_pEntity);
	return s;
	}
	public unsafe NGfc2String getTypePtr() {
		NGfc2String s = new NGfc2String((void*)Module1.ryo((Gfc2LightDevice*)m_pEntity),false);
	return s;
	}
}
