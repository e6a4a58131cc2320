namespace TanuEsa3 {
	/// <summary>
	/// コピーペーストの対象
	/// </summary>
	enum CopyPaTarget {
		/// <summary>
		/// None is first, so a default value means no target.
		/// </summary>
		None,
		Trigger,
		Box,
		Tag,
		Single
	}
}
