namespace TanuEsa3 {
	/// <summary>
	/// チュートリアルの種類
	/// </summary>
	public enum TutorialType {
		/// <summary>一般</summary>
		General,
		/// <summary>新規オペレーション</summary>
		NewOperation,
		/// <summary>位置設定</summary>
		PositionSetting,
		/// <summary>変数</summary>
		Variables,
		/// <summary>ガチャ</summary>
		Gacha
	}
}
