namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary
{
	/// <summary>定数定義クラス</summary>
	///<remarks>内部クラス</remarks>
	class DefineClass
	{
		/// <summary>ON値</summary>
		public const string ON_2 = "2";
		/// <summary>OFF値</summary>
		public const string OFF_1 = "1";
		/// <summary>ON値</summary>
		public const string ON_1 = "1";
		/// <summary>OFF値</summary>
		public const string OFF_2 = "2";
		/// <summary>ログ最大サイズ</summary>
		public const int MAX_LOG_SIZE = 10;
		/// <summary>装置/本体ロックON</summary>
		public const string DEVICE_LOCK = "1";
		/// <summary>装置/本体ロックOFF</summary>
		public const string DEVICE_LOCK_OFF = "2";
		///<summary>アプリケーション要求</summary>
		///<value>認証情報確認状態応答</value>
		public const string APPREQUEST_CONFIRM_STARTUP = "3";
		///<summary>通信タイムアウト</summary>
		public const int DEFAULT_TIMEOUT = 120;

		#region アイコン・OpenAPIバージョン
		//-------------------------------
		//ジョブへ登録するアイコン情報を設定
		//-------------------------------
		///<summary>ジョブへ登録するアイコン情報の幅</summary>
		public const string ICON_WIDTH = "48";
		///<summary>ジョブへ登録するアイコン情報の高さ</summary>
		public const string ICON_HEIGHT = "48";
		///<summary>ジョブへ登録するアイコン情報のカラー種類</summary>
		public const string ICON_COLOR_TONE = "1";
		///<summary>ジョブへ登録するアイコン情報のカラーパレットの番号</summary>
		public const string ICON_PALETTE_NO = "1";

		// OpenAPI Version関連
		/// <summary>Major</summary>
		public const string OPENAPI_VERSION_MAJOR = "101";
		/// <summary>Minor</summary>
		public const string OPENAPI_VERSION_MINOR = "0";
		#endregion
	}
}
