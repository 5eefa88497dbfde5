namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary
{
	/// <summary>
	/// ステータスコード管理クラス
	/// </summary>
	///<remarks>内部クラス</remarks>
	class StatusType
	{
		#region const定義

		///<summary>成功（ACK）</summary>
		public const string ACK = "1";
		///<summary>失敗（NACK）</summary>
		public const string NACK = "2";

		#endregion
	}
}
