namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{	
	/// <summary>ログアウト/ジョブ通知のタイミングを表します。</summary>
	public enum CounterNotifyTimingType
	{
		/// <summary>指定ユーザーがログアウトした時</summary>
		UserLogout = 1,
		/// <summary>パソコンからの印刷ジョブが完了した時</summary>
		EachJob
	}
	
	/// <summary>残数初期表示設定表示を表します。</summary>
	public enum DisplayBalanceType
	{
		/// <summary>利用残数</summary>
		Rental = 1,
		/// <summary>与信上限値に対する残数</summary>
		Remain
	}
	
	/// <summary>カウンタ制限の制限値単位を表します。</summary>
	public enum CounterLimitType
	{
		/// <summary>カウンタ制限</summary>
		CounterLimit = 1,
		/// <summary>与信制限</summary>
		CreditLimit = 2,
	}
	
	/// <summary>転送方式を表します。</summary>
	public enum ImageTransferProtocolType
	{
		/// <summary>FTP保存時</summary>
		Ftp = 1,
		/// <summary>Webdav保存</summary>
		WebDAV,
		/// <summary>Eメール保存</summary>
		Email,
		/// <summary>SMB保存</summary>
		Smb,
	}
	
	/// <summary>認証周りの指定が必要ないアプリケーションを Silent、通常の 認証が必要なアプリケーションをNone、その他を Custom として指定する。</summary>
	public enum ApplicationAuthenticationType
	{
		/// <summary>Silent 認証</summary>
		Silent	=	1,
		/// <summary>認証不要</summary>
		None,
		/// <summary>Custom 認証</summary>
		Custom,
	}
	
	/// <summary>
	/// Internal and not documented, so it is absent from the public API; Job takes the value 2.
	/// </summary>
	internal enum FaxAccountMapNotifyTimingType
	{
		NotJob	=	1,
		Job,
	}
	
	/// <summary>Cookieの使用を設定する。</summary>
	public enum CookieType
	{
		/// <summary>ブラウザでのCookieを使用する設定を表します。</summary>
		UseCookie = 1,
		/// <summary>ブラウザでのCookieを使用しない設定を表します。</summary>
		NotUseCookies,
		/// <summary>Cookieを書き込む際に毎回ユーザーに確認を求める設定を表します。</summary>
		Confirmation,
		/// <summary>機能毎Cookieの使用設定で設定された値を使用する設定を表します。</summary>
		UseMFPLocation
	}

	/// <summary>基本設定で設定したブラウザーフォルダを使用するかを表す列挙体</summary>
	public enum BrowserAuthenticationType
	{
		/// <summary>Silent認証</summary>
		Silent	= 1,
		/// <summary>認証なし</summary>
		None,
	}
	
	/// <summary>アプリケーションの種類を示す。</summary>
	public enum ApplicationType
	{
		/// <summary>未定義</summary>
		Undefine = 0,
		/// <summary>スキャントランザクション（サーバ間連携）アプリケーション（バージョン1）</summary>
		ScanTypeD = 1,
		/// <summary>スキャントランザクション（装置上問い合わせ）アプリケーション</summary>
		ScanTypeS = 2,
		/// <summary>プルプリントアプリケーション</summary>
		PullPrint = 3,
		/// <summary>業務連携アプリケーション</summary>
		JobManagement = 4,
		/// <summary>装置上認証アプリケーション</summary>
		Authentication = 5,
		/// <summary>共通設定アプリケーション</summary>
		Setup = 6,
		/// <summary>Byod認証アプリケーション</summary>
		AuthenticationBrowser = 7,
		/// <summary>Byodスキャンアプリケーション</summary>
		ScanBrowser = 8,
		/// <summary>Byodプルプリントアプリケーション</summary>
		PullPrintBrowser = 9,
		/// <summary>スクリーンセーバーアプリケーション</summary>
		ScreenSaver = 10,
		/// <summary>Browser起動アプリケーション</summary>
		BrowserLauncher = 11,
		/// <summary>汎用Browser起動アプリケーション</summary>
		GeneralBrowser = 12,
		/// <summary>連携アプリケーション</summary>
		Link = 13,
		/// <summary>その他</summary>
		OtherA = 200,
	}
	
	/// <summary>機能バージョンを示す。</summary>
	public enum JobManagementFunctionVersionType
	{
		/// <summary>未定義</summary>
		Undefine = 0,
		/// <summary>Ver1.0</summary>
		v1_0 = 1,
		/// <summary>Ver3.5</summary>
		v3_5 = 2,
		/// <summary>Ver3.6</summary>
		v3_6 = 3,
		/// <summary>Ver4.0</summary>
		v4_0 = 4,
		/// <summary>Ver4.10</summary>
		v4_10 = 5,
	}
	
	/// <summary>機能バージョンを示す。</summary>
	public enum AuthFunctionVersionType
	{
		/// <summary>未定義</summary>
		Undefine = 0,
		/// <summary>Ver1.0</summary>
		v1_0 = 1,
		/// <summary>Ver1.1</summary>
		v1_1 = 2,
		/// <summary>Ver2.0</summary>
		v2_0 = 3,
		/// <summary>Ver2.1</summary>
		v2_1 = 4,
		/// <summary>Ver2.5</summary>
		v2_5 = 5,
        /// <summary>Ver3.5</summary>
        v3_5 = 6,
        /// <summary>Ver3.6</summary>
        v3_6 = 7,
        /// <summary>Ver3.7</summary>
        v3_7 = 8,
        /// <summary>Ver4.0</summary>
        v4_0 = 9,
        /// <summary>Ver4.1</summary>
        v4_1 = 10,
        /// <summary>Ver4.2</summary>
        v4_2 = 11,
        /// <summary>Ver4.5</summary>
        v4_5 = 12,
        /// <summary>Ver4.6</summary>
        v4_6 = 13,
        /// <summary>Ver4.7</summary>
        v4_7 = 14,
        /// <summary>Ver4.8</summary>
        v4_8 = 15,
        /// <summary>Ver4.9</summary>
        v4_9 = 16,
        /// <summary>Ver4.10</summary>
        v4_10 = 17,
        /// <summary>Ver4.11</summary>
        v4_11 = 18,
        /// <summary>Ver4.12</summary>
        v4_12 = 19,
        /// <summary>Ver4.13</summary>
        v4_13 = 20,
        /// <summary>Ver5.0</summary>
        v5_0 = 21,
        /// <summary>Ver5.1</summary>
        v5_1 = 22,
	}
	
	/// <summary>機能バージョンを示す。</summary>
	public enum AuthBrowserFunctionVersionType
	{
		/// <summary>未定義</summary>
		Undefine = 0,
		/// <summary>Ver1.0</summary>
		v1_0 = 1,
		/// <summary>Ver1.1</summary>
		v1_1,
		/// <summary>Ver1.5</summary>
		v1_5,
		/// <summary>Ver3.5</summary>
		v3_5,
		/// <summary>Ver3.6</summary>
		v3_6,
		/// <summary>Ver3.7</summary>
		v3_7,
		/// <summary>Ver4.0</summary>
		v4_0,
		/// <summary>Ver4.1</summary>
		v4_1,
		/// <summary>Ver4.2</summary>
		v4_2,
		/// <summary>Ver4.5</summary>
		v4_5,
		/// <summary>Ver4.7</summary>
		v4_7,
		/// <summary>Ver4.8</summary>
		v4_8,
		/// <summary>Ver4.9</summary>
		v4_9,
		/// <summary>Ver4.10</summary>
		v4_10,
		/// <summary>Ver4.12</summary>
		v4_12,
		/// <summary>Ver4.13</summary>
		v4_13,
		/// <summary>Ver5.0</summary>
		v5_0,
		/// <summary>Ver5.1</summary>
		v5_1,
	}
	
	/// <summary>機能バージョンを示す。</summary>
	public enum BrowserLauncherFunctionVersionType
	{
		/// <summary>未定義</summary>
		Undefine = 0,
		/// <summary>Ver1.0</summary>
		v1_0 = 1,
		/// <summary>Ver3.5</summary>
		v3_5	=	2,
		/// <summary>Ver4.0</summary>
		v4_0	=	3,
		/// <summary>Ver4.8</summary>
		v4_8	=	4,
	}
	
	/// <summary>機能バージョンを示す。</summary>
	public enum GeneralBrowserFunctionVersionType
	{
		/// <summary>未定義</summary>
		Undefine = 0,
		/// <summary>Ver4.0</summary>
		v4_0	=	1,
		/// <summary>Ver4.1</summary>
		v4_1	=	2,
		/// <summary>Ver4.2</summary>
		v4_2	=	3,
		/// <summary>Ver4.5</summary>
		v4_5	=	4,
		/// <summary>Ver4.6</summary>
		v4_6	=	5,
		/// <summary>Ver4.8</summary>
		v4_8	=	6,
		/// <summary>Ver4.9</summary>
		v4_9	=	7,
		/// <summary>Ver4.10</summary>
		v4_10	=	8,
		/// <summary>Ver4.12</summary>
		v4_12	=	9,
		/// <summary>Ver4.13</summary>
		v4_13	=	10,
		/// <summary>Ver5.0</summary>
		v5_0	=	11,
	}
	
	/// <summary>Browserのハードウェアキーの操作を設定する。</summary>
	public enum BrowserHardKeyOperationType
	{

		/// <summary>Previous Operationに合わせて動作することを設定します</summary>
		PreviousOperation = 1,
		/// <summary>Contents Operationに合わせて動作することを設定します</summary>
		ContentsOperation,
	}
	
	/// <summary>証明書の種類を表します。</summary>
	public enum CertificateType
	{
		/// <summary>ルート証明書</summary>
		RootCertificate = 1,
		/// <summary>CA証明書</summary>
		CACertificate,
		/// <summary>クライアント証明書</summary>
		ClientCertificate,
		/// <summary>機器証明書</summary>
		PrivateCertificate,
		/// <summary>サーバ証明書（コード 5、パスワードなし）</summary>
		Server = 5,
	}
	
	/// <summary>アプリケーションアイコンの種類を表します。</summary>
	internal enum IconType
	{
		/// <summary>アプリケーションのロゴを登録する場合に指定します。</summary>
		ApplicationLogo = 1,
		/// <summary>通常のアイコンを登録する場合に指定します。</summary>
		Normal
	}
	
	/// <summary>ダウンロードタイプ。</summary>
	public enum DownloadType
	{
		/// <summary>必要に応じてダウンロードする。</summary>
		Dynamic = 1,
		/// <summary>ダウンロードしないタイプ。</summary>
		Static
	}
	
	/// <summary>自動削除設定。</summary>
	public enum JobDeleteType
	{
		/// <summary>削除しません。</summary>
		NotDelete = 1,
		/// <summary>アプリ利用時、削除します。</summary>
		Delete,
		/// <summary>指定時間になったら削除します。</summary>
		SpecifyTime,
	}
}
