namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary
{
	/// <summary>Setupライブラリ型：機能バージョン型</summary>
	public enum SetupFunctionVersionType
	{
		/// <summary>Ver1.0</summary>
		v1_0 = 0,
		/// <summary>Ver1.1</summary>
		v1_1 = 1,
		/// <summary>Ver1.2</summary>
		v1_2 = 2,
		/// <summary>Ver1.3</summary>
		v1_3 = 3,
		/// <summary>Ver2.0</summary>
		v2_0 = 4,
		/// <summary>Ver2.1</summary>
		v2_1 = 5,
		/// <summary>Ver2.5</summary>
		v2_5 = 6,
        /// <summary>Ver3.5</summary>
        v3_5 = 7,
        /// <summary>Ver3.6</summary>
        v3_6 = 8,
        /// <summary>Ver3.7</summary>
        v3_7 = 9,
        /// <summary>Ver3.8</summary>
        v3_8 = 10,
        /// <summary>Ver4.0</summary>
        v4_0 = 11,
        /// <summary>Ver4.1</summary>
        v4_1 = 12,
        /// <summary>Ver4.2</summary>
        v4_2 = 13,
        /// <summary>Ver4.5</summary>
        v4_5 = 14,
        /// <summary>Ver4.6</summary>
        v4_6 = 15,
        /// <summary>Ver4.7</summary>
        v4_7 = 16,
        /// <summary>Ver4.8</summary>
        v4_8 = 17,
        /// <summary>Ver4.9</summary>
        v4_9 = 18,
        /// <summary>Ver4.10</summary>
        v4_10 = 19,
        /// <summary>Ver4.11</summary>
        v4_11 = 20,
        /// <summary>Ver4.12</summary>
        v4_12 = 21,
        /// <summary>Ver4.13</summary>
        v4_13 = 22,
        /// <summary>Ver5.0</summary>
        v5_0 = 23,
        /// <summary>Ver5.1</summary>
        v5_1 = 24,
        /// <summary>Ver5.2</summary>
        v5_2 = 25,
        /// <summary>Ver5.3</summary>
        v5_3 = 26,
        /// <summary>Ver5.4</summary>
        v5_4 = 27,
        /// <summary>Ver5.5</summary>
        v5_5 = 28,
        /// <summary>Ver5.6</summary>
        v5_6 = 29,
	}

	/// <summary>アプリケーション登録の方法。</summary>
	public enum ApplicationRegistrationType
	{
		/// <summary>自動採番</summary>
		Automatic = 1,
		/// <summary>上書き</summary>
		OverWrite = 2,
		/// <summary>番号指定</summary>
		NumberSpecified = 3,
	}

	/// <summary>通知で使用する列挙子。</summary>
	public enum ConnectionResult
	{
		/// <summary>正常終了</summary>
		Ack = 1,
		/// <summary>異常終了</summary>
		Nack = 2,
		/// <summary>一部正常終了</summary>
		Partial = 3,
	}

	/// <summary>一時保存するログのログレベル。</summary>
	public enum LogLevel
	{
		/// <summary>保守ログ</summary>
		Operational = 0,
		/// <summary>保存しない</summary>
		None = 1,
		/// <summary>オープンAPI XMLメッセージのみ</summary>
		OpenAPIMessageOnly,
		/// <summary>深刻なエラー情報</summary>
		Fatal,
		/// <summary>プログラム実行における障害の情報</summary>
		Error,
		/// <summary>障害はないが注意が必要な情報</summary>
		Warm,
		/// <summary>プログラム上参考となる情報</summary>
		Info,
		/// <summary>デバッグ情報</summary>
		Debug,
		/// <summary>すべて</summary>
		All,
		/// <summary>17.05.12.12.00 ログレベル追加対応 : 9</summary>
		LOG_9 = 9,
		/// <summary>17.05.12.12.00 ログレベル追加対応 : 100</summary>
		LOG_100 = 100,
	}

	/// <summary>指定ユーザーの種別</summary>
	public enum SpecialUserType
	{
		/// <summary>一般ログインユーザー／管理者ログインユーザー</summary>
		PublicOrAdmin = 1,
		/// <summary>ユーザー機能ボックスの管理者</summary>
		BoxAdmin = 2,
	}

	/// <summary>通知で使用するイベントのハンドラ。</summary>
	/// <param name="sender">イベントの発生源</param>
	/// <param name="e">イベントデータ</param>
	public delegate void NotifyConnectionResultInfoEventHandler(object sender, NotifyConnectionResultInfoEventArgs e);
}
