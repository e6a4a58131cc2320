namespace ZennoFen.TwitchAPIs
{

	/// <summary> エラーが発生したときに返却されるデータ </summary>
	public class ErrorMessage
	{
		/// <summary> エラタイプ </summary>
		[System.Text.Json.Serialization.JsonPropertyName("error")]
		public string Error { get; set; }

		/// <summary> ステータスコード </summary>
		[System.Text.Json.Serialization.JsonPropertyName("status")]
		public int Status { get; set; }

		/// <summary> 説明文 </summary>
		[System.Text.Json.Serialization.JsonPropertyName("message")]
		public string Message { get; set; }
	}


}
