/*
 * Structure types numbered 0–8 in declaration order; ST_BRICK_CONCRETE is 0 and ST_OTHER is 8.
 */
namespace GfcClasses {
	public enum NGfc2StructureType {
		ST_BRICK_CONCRETE,
		ST_FRAME,
		ST_FRAME_SHEARWALL,
		ST_SHEARWALL,
		ST_FRAME_SUPPORT_SHEARWall,
		ST_FRAME_TUBE,
		ST_TUBEINTUBE,
		ST_SINGLE_STORY_FACTORY,
		ST_OTHER,
	}
}
