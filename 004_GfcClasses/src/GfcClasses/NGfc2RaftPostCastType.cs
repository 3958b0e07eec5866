/*
 * Raft post-cast types coded 0–5 in order; RaftPCT_JX is 0 and is the default.
 */
namespace GfcClasses {
	public enum NGfc2RaftPostCastType {
		RaftPCT_JX,
		RaftPCT_JXXC,
		RaftPCT_CXXC,
		RaftPCT_JTXC,
		RaftPCT_NJXC,
		RaftPCT_WJXC,
	}
}
