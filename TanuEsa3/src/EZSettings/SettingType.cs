/*
 * Lists the seven kinds of easy setting as enum values.
 */
namespace TanuEsa3.EZSettings {
	/// <summary>
	/// 簡単設定の種類
	/// </summary>
	public enum SettingType {
		DoorBell,
		RaidAutoShout,
		CPAssign,
		ChatMessage,
		HypeTrain,
		CommentViewer,
		NumericalBranch
	}
}
