namespace GfcClasses {
	/// <summary>
	/// Label position types coded 0–3 in declaration order; ZZNB is the default.
	/// </summary>
	public enum NGfc2LabelPositionType {
		ZZNB,
		ZZZ,
		ZZZX,
		ZZWB,
	}
}
