/*
 * Enumerations used by the setup facade for shortcut, icon, paper, printing, server, certificate
 * and device-setting choices. Members without an explicit value count on from the one before; for
 * example, FunctionShortcutType runs from Copy = 1 to BasicStyle = 9. Many enums end with
 * Undefined = -1. Parse code maps unknown integers to this member, as
 * ConnectionResultInfoNotificationReport.Parse does for TargetServerType and ServerAddressType.
 * The two internal long-edge enums use the same member names as PaperSizeType. In the inch table,
 * Foolscap4 and Foolscap2_Foolscap3_F4 share 1300, so that value alone cannot tell them apart.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>予約項目１</summary>
	public enum FunctionShortcutType
	{ 
		/// <summary>Copy</summary>
		Copy = 1,
		/// <summary>ScanFax</summary>
		ScanFax,
		/// <summary>Box</summary>
		Box,
		/// <summary>ImagePanel</summary>
		ImagePanel,
		/// <summary>WebBrowser</summary>
		WebBrowser,
		/// <summary>PanelLinkScan</summary>
		PanelLinkScan,
		/// <summary>Fax</summary>
		Fax,
		/// <summary>UbiquitousPrint</summary>
		UbiquitousPrint,
        /// <summary>予約項目１にBasicStyleを追加</summary>
        BasicStyle,
		/// <summary>予約項目追加対応</summary>
		Undefined = -1,
	}

	/// <summary>アイコン設定の種類を表します。</summary>
	public enum IconType
	{
		/// <summary>アプリケーションロゴ。</summary>
		ApplicationLogo = 1,
		/// <summary>共通アイコン。</summary>
		Common,
		/// <summary>アプリケーションリスト。</summary>
		ApplicationList,
		/// <summary>グループアイコン。</summary>
		Group,
	}

	/// <summary>アイコンフォーマットの種類を表します。</summary>
	public enum IconFormat
	{
		/// <summary>標準準拠（bmp）。</summary>
		StandardBMP = 1,
		/// <summary>標準準拠（png）。</summary>
		StandardPNG = 2,
		/// <summary>ユニーク（png、予約）。</summary>
		UniquePNG = 3,
        /// <summary>SVG形式</summary>
		StandardSVG = 4,
	    
        /// <summary>予約項目追加対応</summary>
		Undefined = -1,
	}

	/// <summary>パネルボタンの種類を表します。</summary>
	public enum PanelButtonType
	{
		/// <summary>アプリケーション一覧名。</summary>
		/// <remarks>初期値。</remarks>
		ApplicationListName = 1,
		/// <summary>グループ設定。</summary>
		GroupSetting,
	}

	/// <summary>
	/// イメージパネル機能の印刷機能か、スキャン機能を指定する場合使用します。
	/// </summary>
	public enum Mode
	{
		/// <summary>
		/// スキャンファックス機能
		/// </summary>
		Scan = 1,
		/// <summary>
		/// BOX機能
		/// </summary>
		Box,
	}

	/// <summary>制限の種別。</summary>
	public enum LimitType
	{
		/// <summary>制限しない。</summary>
		None	= 0,
		/// <summary>枚数制限。</summary>
		Counter,
		/// <summary>与信制限。</summary>
		Credit,
	}

	/// <summary>
	/// CookieUsege設定
	///</summary>
	public enum CookieType
	{
		/// <summary>Enable可</summary>
		Enable	= 1,
		/// <summary>Disable可</summary>
		Disable,
		/// <summary>確認可</summary>
		Prompt,
		/// <summary>MFPの設定項目に従う。</summary>
		UseMFPSetting,
	}

	/// <summary>ブラウザーのHardwareKey操作設定</summary>
	public enum BrowserHardKeyOperationType
	{
		/// <summary>Preview/Back</summary>
		PreviousOperation = 1,
		/// <summary>Contents</summary>
		ContentsOperation,
	}

	/// <summary>用紙長辺サイズ（inch単位）</summary>
	internal enum PaperLongestEdgeInInch
	{
		/// <summary>カスタム</summary>
		Custom = 1,
		/// <summary>指定なし</summary>
		NotSpecified,
		/// <summary>A3</summary>
		A3	=	1654,
		/// <summary>A4</summary>
		A4	=	1170,
		/// <summary>A5</summary>
		A5	=	827,
		/// <summary>A6/長3号封筒/はがき</summary>
		A6_JpEnvelopeYouNo3_JpPostcard	=	583,
		/// <summary>B4Jis</summary>
		B4Jis	=	1434,
		/// <summary>B5Jis</summary>
		B5Jis	=	1012,
		/// <summary>B6Jis</summary>
		B6Jis	=	717,
		/// <summary>B4Iso</summary>
		B4Iso	=	1390,
		/// <summary>B5Iso</summary>
		B5Iso	=	985,
		/// <summary>B6Iso/洋形1号封筒</summary>
		B6Iso_JpEnvelopeYouNo1	=	693,
		/// <summary>C5</summary>
		C5	=	902,
		/// <summary>Foolscap4</summary>
		Foolscap4	=	1300,
		/// <summary>SuperB</summary>
		SuperB	=	1900,
		/// <summary>ArchB</summary>
		ArchB	=	1800,
		/// <summary>LedgerTabloid</summary>
		LedgerTabloid	=	1700,
		/// <summary>ComputerForm</summary>
		ComputerForm	=	1500,
		/// <summary>Std10x14/Legal</summary>
		Std10x14_Legal	=	1400,
		/// <summary>Foolscape</summary>
		Foolscap	=	1350,
		/// <summary>Foolscape2/Foolscape3/F4</summary>
		Foolscap2_Foolscap3_F4	=	1300,
		/// <summary>Letter</summary>
		Letter	=	1100,
		/// <summary>F4Plus</summary>
		F4Plus	=	1325, 
		/// <summary>GovermentLetter/Executive</summary>
		GovermentLetter_Executive	=	1050,
		/// <summary>UKQuarter</summary>
		UKQuarter	=	1000,
		/// <summary>Statement</summary>
		Statement	=	850,
		/// <summary>Prc8K</summary>
		Prc8K	=	1536,
		/// <summary>Prc16K</summary>
		Prc16K	=	1063,
		/// <summary>RA3</summary>
		RA3	=	1693,
		/// <summary>SRA3</summary>
		SRA3	=	1772,
		/// <summary>長形3号/長4号封筒</summary>
		JpEnvelopeChouNo3_JpEnvelope3YouNo4	=	926,
		/// <summary>長形４号封筒</summary>
		JapaneseEnvelopeChouNumber4	=	808,
		/// <summary>角形1号封筒</summary>
		JapaneseEnvelopeKakuNumber1	=	1504,
		/// <summary>角形2号封筒</summary>
		JapaneseEnvelopeKakuNumber2	=	1308,
		/// <summary>角形3号封筒</summary>
		JapaneseEnvelopeKakuNumber3	=	1091,
		/// <summary>角形2号変形封筒</summary>
		JapaneseEnvelopeKakuNumber20	=	1276,
		/// <summary>洋形2号封筒</summary>
		JapaneseEnvelopeYouNumber2	=	638,
		/// <summary>洋形6号封筒</summary>
		JapaneseEnvelopeYouNumber6	=	749,
		/// <summary>指定長尺</summary>
		DesignatedLongSize	=	867,
		/// <summary>Monarch封筒</summary>
		MonarchEnvelope	=	750,
		/// <summary>Commercial10</summary>
		Commercial10	=	950,
		/// <summary>Personal封筒</summary>
		PersonalEnvelope	=	650,
		/// <summary>はがき</summary>
		Postcard = 600,
	}

	/// <summary>用紙長辺サイズ（mm単位）</summary>
	internal enum PaperLongestEdgeInMilliMeter
	{
		/// <summary>カスタム</summary>
		Custom = 1,
		/// <summary>指定なし</summary>
		NotSpecified,
		/// <summary>A3</summary>
		A3	=	420,
		/// <summary>A4</summary>
		A4	=	297,
		/// <summary>A5</summary>
		A5	=	210,
		/// <summary>A6/長3号封筒/はがき</summary>
		A6_JpEnvelopeYouNo3_JpPostcard	=	148,
		/// <summary>B4Jis</summary>
		B4Jis	=	364,
		/// <summary>B5Jis</summary>
		B5Jis	=	257,
		/// <summary>B6Jis</summary>
		B6Jis	=	182,
		/// <summary>B4Iso</summary>
		B4Iso	=	353,
		/// <summary>B5Iso</summary>
		B5Iso	=	250,
		/// <summary>B6Iso/洋形1号封筒</summary>
		B6Iso_JpEnvelopeYouNo1	=	176,
		/// <summary>C5</summary>
		C5	=	229,
		/// <summary>Foolscap4</summary>
		Foolscap4	=	330,
		/// <summary>SuperB</summary>
		SuperB	=	483,
		/// <summary>ArchB</summary>
		ArchB	=	458,
		/// <summary>LedgerTabloid</summary>
		LedgerTabloid	=	432,
		/// <summary>ComputerForm</summary>
		ComputerForm	=	381,
		/// <summary>Std10x14/Legal</summary>
		Std10x14_Legal	=	356,
		/// <summary>Foolscape</summary>
		Foolscap	=	343,
		/// <summary>Foolscape2/Foolscape3/F4</summary>
		Foolscap2_Foolscap3_F4	=	331,
		/// <summary>Letter</summary>
		Letter	=	280,
		/// <summary>F4Plus</summary>
		F4Plus	=	337, 
		/// <summary>GovermentLetter/Executive</summary>
		GovermentLetter_Executive	=	267,
		/// <summary>UKQuarter</summary>
		UKQuarter	=	254,
		/// <summary>Statement</summary>
		Statement	=	216,
		/// <summary>Prc8K</summary>
		Prc8K	=	390,
		/// <summary>Prc16K</summary>
		Prc16K	=	270,
		/// <summary>RA3</summary>
		RA3	=	430,
		/// <summary>SRA3</summary>
		SRA3	=	450,
		/// <summary>長形3号/長4号封筒</summary>
		JpEnvelopeChouNo3_JpEnvelope3YouNo4	=	235,
		/// <summary>長形４号封筒</summary>
		JapaneseEnvelopeChouNumber4	=	205,
		/// <summary>角形1号封筒</summary>
		JapaneseEnvelopeKakuNumber1	=	382,
		/// <summary>角形2号封筒</summary>
		JapaneseEnvelopeKakuNumber2	=	332,
		/// <summary>角形3号封筒</summary>
		JapaneseEnvelopeKakuNumber3	=	277,
		/// <summary>角形2号変形封筒</summary>
		JapaneseEnvelopeKakuNumber20	=	324,
		/// <summary>洋形2号封筒</summary>
		JapaneseEnvelopeYouNumber2	=	162,
		/// <summary>洋形6号封筒</summary>
		JapaneseEnvelopeYouNumber6	=	190,
		/// <summary>指定長尺</summary>
		DesignatedLongSize	=	220,
		/// <summary>Monarch封筒</summary>
		MonarchEnvelope	=	191,
		/// <summary>Commercial10</summary>
		Commercial10	=	242,
		/// <summary>Personal封筒</summary>
		PersonalEnvelope	=	166,
		/// <summary>はがき</summary>
		Postcard = 153,
	}

	/// <summary>用紙サイズ。</summary>
	public enum PaperSizeType
	{
		/// <summary>カスタム</summary>
		Custom = 1,
		/// <summary>指定なし</summary>
		NotSpecified,
		/// <summary>A3</summary>
		A3	=	259,
		/// <summary>A4</summary>
		A4	=	260,
		/// <summary>A5</summary>
		A5	=	261,
		/// <summary>A6/長3号封筒/はがき</summary>
		A6_JpEnvelopeYouNo3_JpPostcard	=	262,
		/// <summary>B4Jis</summary>
		B4Jis	=	516,
		/// <summary>B5Jis</summary>
		B5Jis	=	517,
		/// <summary>B6Jis</summary>
		B6Jis	=	518,
		/// <summary>B4Iso</summary>
		B4Iso	=	772,
		/// <summary>B5Iso</summary>
		B5Iso	=	773,
		/// <summary>B6Iso/洋形1号封筒</summary>
		B6Iso_JpEnvelopeYouNo1	=	774,
		/// <summary>C5</summary>
		C5	=	1029,
		/// <summary>Foolscap4</summary>
		Foolscap4	=	1285,
		/// <summary>SuperB</summary>
		SuperB	=	1539,
		/// <summary>ArchB</summary>
		ArchB	=	1540,
		/// <summary>LedgerTabloid</summary>
		LedgerTabloid	=	1541,
		/// <summary>ComputerForm</summary>
		ComputerForm	=	1542,
		/// <summary>Std10x14/Legal</summary>
		Std10x14_Legal	=	1545,
		/// <summary>Foolscape</summary>
		Foolscap	=	1548,
		/// <summary>Foolscape2/Foolscape3/F4</summary>
		Foolscap2_Foolscap3_F4	=	1549,
		/// <summary>Letter</summary>
		Letter	=	1551,
		/// <summary>F4Plus</summary>
		F4Plus	=	1554, 
		/// <summary>GovermentLetter/Executive</summary>
		GovermentLetter_Executive	=	1557,
		/// <summary>UKQuarter</summary>
		UKQuarter	=	1558,
		/// <summary>Statement</summary>
		Statement	=	1560,
		/// <summary>Prc8K</summary>
		Prc8K	=	2051,
		/// <summary>Prc16K</summary>
		Prc16K	=	2052,
		/// <summary>RA3</summary>
		RA3	=	2307,
		/// <summary>SRA3</summary>
		SRA3	=	2323,
		/// <summary>長形3号/長4号封筒</summary>
		JpEnvelopeChouNo3_JpEnvelope3YouNo4	=	2562,
		/// <summary>長形４号封筒</summary>
		JapaneseEnvelopeChouNumber4	=	2564,
		/// <summary>角形1号封筒</summary>
		JapaneseEnvelopeKakuNumber1	=	2596,
		/// <summary>角形2号封筒</summary>
		JapaneseEnvelopeKakuNumber2	=	2578,
		/// <summary>角形3号封筒</summary>
		JapaneseEnvelopeKakuNumber3	=	2580,
		/// <summary>角形2号変形封筒</summary>
		JapaneseEnvelopeKakuNumber20	=	2579,
		/// <summary>洋形2号封筒</summary>
		JapaneseEnvelopeYouNumber2	=	2593,
		/// <summary>洋形6号封筒</summary>
		JapaneseEnvelopeYouNumber6	=	2595,
		/// <summary>指定長尺</summary>
		DesignatedLongSize	=	2826,
		/// <summary>Monarch封筒</summary>
		MonarchEnvelope	=	3073,
		/// <summary>Commercial10</summary>
		Commercial10	=	3074,
		/// <summary>Personal封筒</summary>
		PersonalEnvelope	=	3121,
		/// <summary>はがき</summary>
		Postcard = 3602,
	}

	/// <summary>用紙サイズ単位</summary>
	public enum PaperSizeUnitType
	{
		/// <summary>Inch</summary>
		Inch = 1,
		/// <summary>mm</summary>
		mm = 2,
	}

	/// <summary>プレビュー表示設定。</summary>
	public enum PreviewDisplayType
	{
		/// <summary>表示しない。</summary>
		NotDisplay = 1,
		/// <summary>ボタン押下による表示設定。</summary>
		Display = 2,
		/// <summary>常時表示。</summary>
		AlwaysDisplay = 3,
	}

	/// <summary>印刷プロトコルの種類。</summary>
	public enum PrintProtocolType
	{
		/// <summary>RAW/Port</summary>
		RAWPort = 1,
		/// <summary>IPP</summary>
		IPP = 2,
	    /// <summary>予約項目追加対応</summary>
		Undefined = -1,
	}

	/// <summary>全体設定／全体設定２の、ジョブ記憶とのログ情報に対する処理内容</summary>
	public enum FullSettingOperation
	{
		/// <summary>発生元に記憶する/mode。(0を返却する)</summary>
		OverwriteLog = 1,
		/// <summary>記録不可能につきジョブ拒否 mode。</summary>
		ProhibitJob,
	}

    /// <summary>オプション機能のショートカット項目１のアイコン種別</summary>
	public enum ShortcutIconType
	{
        /// <summary>なし</summary>
		None = 1,
        /// <summary>アイコン１</summary>
		Icon1,
        /// <summary>アイコン２</summary>
		Icon2,
        /// <summary>アイコン３</summary>
		Icon3,
        /// <summary>アイコン４</summary>
		Icon4,
        /// <summary>アイコン５</summary>
		Icon5,
        /// <summary>アイコン６</summary>
		Icon6,
        /// <summary>アイコン７</summary>
		Icon7,
        /// <summary>アイコン８</summary>
		Icon8,
        /// <summary>アイコン９</summary>
		Icon9,
        /// <summary>アイコン１０</summary>
		Icon10,
        /// <summary>アイコン１１</summary>
		Icon11,
        /// <summary>アイコン１２</summary>
		Icon12,
        /// <summary>アイコン１３</summary>
		Icon13,
        /// <summary>アイコン１４</summary>
		Icon14,
        /// <summary>アイコン１５</summary>
		Icon15,
        /// <summary>アイコン１６</summary>
		Icon16,
        /// <summary>アイコン１７</summary>
		Icon17,
        /// <summary>アイコン１８</summary>
		Icon18,
        /// <summary>アイコン１９</summary>
		Icon19,
        /// <summary>アイコン２０</summary>
		Icon20,
        /// <summary>アイコン２１</summary>
		Icon21,
        /// <summary>アイコン２２</summary>
		Icon22,
        /// <summary>アイコン２３</summary>
		Icon23,
        /// <summary>アイコン２４</summary>
		Icon24,
        /// <summary>アイコン２５</summary>
		Icon25,
        /// <summary>予約項目追加対応</summary>
		Undefined = -1,
	}

	/// <summary>オプション機能のショートカット項目１のショートカットタイプ</summary>
	public enum ShortcutType
	{
        /// <summary>なし</summary>
		None = 1,
		/// <summary>機能</summary>
		Function,
		/// <summary>コピー機能</summary>
		CopyFunction,
		/// <summary>スキャンファックス機能</summary>
		ScanFaxFunction,
		/// <summary>コピープログラム</summary>
		CopyProgram,
		/// <summary>スキャンファックスプログラム</summary>
		ScanFaxProgram,
		/// <summary>OpenAPIアプリケーション</summary>
		OpenAPIApplication,
		/// <summary>外部アプリケーション一覧ボタン</summary>
		ExternalAppsButton,
		/// <summary>ユーザー機能ボックス</summary>
		SystemBox,
		/// <summary>グループギア</summary>
		GroupNo,
		/// <summary>機能</summary>
		UniversalSetting,
		/// <summary>機能</summary>
		SecuritySetting,
		/// <summary>機能</summary>
		UserConfiguration,
		/// <summary>機能</summary>
		WidgetFunction,
		/// <summary>機能</summary>
		EcoFunction,
		/// <summary>機能</summary>
		ControllerMenu,
		/// <summary>宛先登録</summary>
		AddressSetting,
	    /// <summary>予約項目追加対応</summary>
		Undefined = -1,
	}

	/// <summary>コピー機能ショートカット種別</summary>
	public enum CopyFunctionShortcutType
	{
        /// <summary>カラーモード</summary>
		Color = 1,
        /// <summary>用紙選択</summary>
		Paper,
        /// <summary>変倍</summary>
		Zoom,
        /// <summary>両面／子合わせ設定</summary>
		DepulexAndCombine,
        /// <summary>仕上げ</summary>
		Finishing,
        /// <summary>濃度</summary>
		Density,
        /// <summary>原稿画質</summary>
		OriginalImageQuality,
        /// <summary>予約項目追加対応</summary>
		Undefined = -1,
	}

	/// <summary>機能１ショートカット種別</summary>
	public enum ScanFaxFunctionShortcutType
	{
		/// <summary>スキャン設定</summary>
		ScanSetting = 1,
		/// <summary>原稿設定</summary>
		OriginalSetting,
		/// <summary>通信設定</summary>
		CommunicationSetting,
		/// <summary>片面／両面</summary>
		SimplexDuplex,
		/// <summary>解像度</summary>
		Resolution,
		/// <summary>カラーモード</summary>
		ColorMode,
		/// <summary>原稿画質</summary>
		FileType,
		/// <summary>スキャンサイズ</summary>
		ScanSize,
		/// <summary>ファイル名</summary>
		DocumentName,
	    /// <summary>予約項目追加対応</summary>
		Undefined = -1,
	}

	/// <summary>パソコンからの印刷完了通知タイミングを表します。</summary>
	public enum CounterNotifyTimingType
	{
		/// <summary>指定ユーザーがログアウトした時</summary>
		Logout = 1,
		/// <summary>パソコンからの印刷ジョブが完了した時</summary>
		JobComplete
	}

	/// <summary>指定ユーザーの通知方法</summary>
	public enum SpecialUserCounterNotificationType
	{
		/// <summary>累積</summary>
		Cumulative = 1,
		/// <summary>指定ユーザーのジョブ単位</summary>
		EachJob
	}

	/// <summary>指定ユーザーの種別</summary>
	public enum SpecialUserType
	{
		/// <summary>一般ログインユーザー／管理者ログインユーザー</summary>
		PublicOrAdmin = 1,
		/// <summary>ユーザー機能ボックスの管理者</summary>
		BoxAdmin
	}
	
	/// <summary>機密文書ユーザー機能ボックスの子項目</summary>
	public enum SystemBoxShortcutType
	{
        /// <summary>機密文書ジョブ</summary>
		SecurityDocument = 1,
        /// <summary>強制メモリー受信文書</summary>
		ForcibleMemoryReceive,
        /// <summary>認証プリント</summary>
		AuthenticationPrint,
        /// <summary>掲示板ジョブ</summary>
		NoticeBoard,
        /// <summary>ポーリング送信ジョブ</summary>
		PollingSend,
        /// <summary>ファイリング番号呼出しジョブ</summary>
		FilingNumber,
        /// <summary>再送信ジョブ</summary>
		Resend,
        /// <summary>パスワード暗号化ＰＤＦ</summary>
		PasswordEncryptionPDF,
        /// <summary>外部メモリーから印刷</summary>
		ExternalMemory,
        /// <summary>携帯電話からの印刷</summary>
		MobilePhone,
        /// <summary>PINコード認証プリント</summary>
		PINprint,
        /// <summary>予約項目追加対応</summary>
		Undefined = -1,
	}

	/// <summary>接続先サーバのアプリケーション区別のタイプ。</summary>
    public enum TargetServerType
    {
        /// <summary>アプリケーションサーバの接続確認結果通知を行っています</summary>
        ApplicationServer = 1,
        /// <summary>ジョブステータス通知先サーバの接続確認結果通知を行っています</summary>
        JobStatusNotificationServer,
        /// <summary>WebContentsサーバの接続確認結果通知を行っています</summary>
        WebContentsServer,
        /// <summary>予約項目追加対応</summary>
        Undefined = -1,
    }

    /// <summary>宛先タイプ</summary>
    public enum ServerAddressType
    {
        /// <summary>プライマリーサーバー</summary>
        PrimaryDestination = 1,
        /// <summary>セカンダリーサーバー</summary>
        SecondaryDestination,
        /// <summary>予約項目追加対応</summary>
        Undefined = -1,
    }

    /// <summary>タイムアウト発生箇所タイプ</summary>
    public enum FinalConnectionServerType
    {
        /// <summary>通知先サーバー</summary>
        ApplicationServer = 1,
        /// <summary>ジョブステータス通知先サーバー</summary>
        JobStatusNotificationServer,
        /// <summary>コンテンツ保存先サーバー</summary>
        WebContentServer,
        /// <summary>プロキシサーバー</summary>
        ProxyServer,
        /// <summary>
        /// This member gets 5 by counting on from ProxyServer = 4. Adding a member above it without
        /// an explicit value would renumber it, and an integer 5 would then map to a different
        /// member.
        /// </summary>
        WithoutDestinationServer,
        /// <summary>予約項目追加対応</summary>
        Undefined = -1,
    }

    /// <summary>通信確認の結果</summary>
	public enum FinalConnectionServerResult
	{
		/// <summary>通信成功</summary>
		CommunicationSuccess = 1,
		/// <summary>レスポンスエラー</summary>
		ResponseError,
		/// <summary>HTTPステータスコード</summary>
		HTTPStatusCode,
		/// <summary>内部コンテンツアクセス通知</summary>
		InternalContentAccessNotification,
		/// <summary>タイムアウトエラー</summary>
		TimeOutError,
		/// <summary>トリガーアプリケーションによる中断</summary>
		TriggerApplicationInterrupt,
		/// <summary>掲示対象情報除外による中断</summary>
		NoDestinationInformationInterrupt,
		/// <summary>その他エラー</summary>
		OtherError,
	    /// <summary>予約項目追加対応</summary>
		Undefined = -1,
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
        /// <summary>証明書の種類を指定しない（コード 5、パスワードなし）</summary>
        SelectCertificateMethod = 5,
    }

    /// <summary>署名アルゴリズムの種別を表します。</summary>
    public enum SignatureAlgorithmType
    {
        /// <summary>1.2.840.113549.1.1.2</summary>
        MD2_RSA = 1,
        /// <summary>1.2.840.113549.1.1.4</summary>
        MD5_RSA,
        /// <summary>1.2.840.113549.1.1.5</summary>
        SHA1_RSA,
        /// <summary>1.2.840.10040.4.3</summary>
        SHA1_DSA,
        /// <summary>DSA</summary>
        DSA,
        /// <summary>1.2.840.113549.1.1.11</summary>
        SHA256_RSA,
        /// <summary>1.2.840.113549.1.1.12</summary>
        SHA384_RSA,
        /// <summary>1.2.840.113549.1.1.13</summary>
        SHA512_RSA,
        /// <summary>1.2.840.113549.1.1.14</summary>
        SHA224_RSA,
        /// <summary>1.2.840.10045.4.1</summary>
        SHA1_ECDSA,
        /// <summary>1.2.840.10045.4.3.1</summary>
        SHA224_ECDSA,
        /// <summary>1.2.840.10045.4.3.2</summary>
        SHA256_ECDSA,
        /// <summary>1.2.840.10045.4.3.3</summary>
        SHA384_ECDSA,
        /// <summary>1.2.840.10045.4.3.4</summary>
        SHA512_ECDSA,
        /// <summary>1.2.840.113549.1.1.15</summary>
        SHA512_224_RSA,
        /// <summary>1.2.840.113549.1.1.16</summary>
        SHA512_256_RSA,
        /// <summary>2.16.840.1.101.3.4.3.1</summary>
        SHA224_DSA,
        /// <summary>2.16.840.1.101.3.4.3.2</summary>
        SHA256_DSA,
        /// <summary>2.16.840.1.101.3.4.3.3</summary>
        SHA384_DSA,
        /// <summary>2.16.840.1.101.3.4.3.4</summary>
        SHA512_DSA,
        /// <summary>Other</summary>
        Other = 255,
        /// <summary>予約項目対応</summary>
        Undefined = -1,
    }

	/// <summary>宛先登録ショートカット種別</summary>
	public enum AddressSettingShortcutType
	{
		/// <summary>宛先登録</summary>
		AddressSetting = 1,
		/// <summary>予約項目追加対応</summary>
		Undefined = -1,
	}

	/// <summary>アドレスの種別</summary>
	public enum AddressType
	{
		/// <summary>IPv4</summary>
		IPv4 = 1,
		/// <summary>IPv6</summary>
		IPv6 = 2,
		/// <summary>ホスト名</summary>
		HostName = 3,
		/// <summary>予約項目追加対応</summary>
		Undefined = -1,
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

	/// <summary>接続状態情報通知で使用するイベントのハンドラ。</summary>
	/// <param name="sender">イベントの発生源</param>
	/// <param name="e">イベントデータ</param>
	public delegate void ConnectionResultInfoNotificationReportEventHandler(object sender, ConnectionResultInfoNotificationEventArgs e);

	/// <summary>デバイス設定の種別</summary>
	public enum DeviceSettingType
	{
		/// <summary>ログアウト</summary>
		Logout = 1,
		/// <summary>スクリーンセーバー</summary>
		ScreenSaver = 2,
		/// <summary>デフォルトパネル</summary>
		DefaultPanel = 3,
		/// <summary>ブラウザー</summary>
		Browser = 4,
		/// <summary>ジョブログ</summary>
		JobLog = 5,
		/// <summary>ファックス</summary>
		Fax = 6,
		/// <summary>スキャンプレビュー</summary>
		ScanPreview = 7,
		/// <summary>認証なし印刷</summary>
		PrintWithoutAuth = 8,
		/// <summary>機能制限</summary>
		FunctionLimitation = 9,
		/// <summary>キャッシュ機能</summary>
		CacheFunction = 10,
		/// <summary>サーバーダウン時のカウンター制限</summary>
		ServerDownCounterLimit = 11,
		/// <summary>シングルサインオン</summary>
		SingleSignOn = 12,
		/// <summary>UbiquitousPrint機能設定</summary>
		UbiquitousPrintFunctionSetting = 13,
		/// <summary>フリージョブ設定</summary>
		FreeJobSetting = 14,
		/// <summary>ScanToHome設定</summary>
		ScanToHomeSetting = 16,
		/// <summary>管理者権限ログイン設定</summary>
		AdminPrivilegeLoginSetting = 17,
		/// <summary>簡易認証設定</summary>
		SimpleAuthenticationSetting = 18,
	}

	/// <summary>残数初期表示設定</summary>
	public enum DisplayBalanceType
	{
		/// <summary>利用残数</summary>
		Rental = 1,
		/// <summary>与信上限値に対する残数</summary>
		Remaining = 2,
	}

	/// <summary>エコ機能ショートカット種別</summary>
	public enum EcoFunctionShortcutType
	{
		/// <summary>エコ設定</summary>
		EcoSetting = 1,
		/// <summary>エココピー</summary>
		EcoCopy = 2,
		/// <summary>エコ指標</summary>
		EcoIndex = 3,
		/// <summary>予約項目追加対応</summary>
		Undefined = -1,
	}

	/// <summary>スキャンの取引課金単位</summary>
	public enum ScanChargeType
	{
		/// <summary>セッション毎</summary>
		SessionWise = 1,
		/// <summary>宛先毎</summary>
		DestinationWise = 2,
	}

	/// <summary>セキュリティ設定ショートカット種別</summary>
	public enum SecuritySettingShortCutType
	{
		/// <summary>簡易セキュリティ</summary>
		SimpleSecurity = 1,
		/// <summary>予約項目追加対応</summary>
		Undefined = -1,
	}

	/// <summary>スキャンファックス機能ショートカットの設定種別</summary>
	public enum ShortCutScanFaxFunctionType
	{
		/// <summary>スキャン設定</summary>
		ScanSettings = 1,
		/// <summary>原稿設定</summary>
		OriginalSettings = 2,
		/// <summary>通信設定</summary>
		CommunicationSettings = 3,
	}

	/// <summary>ユニバーサル設定ショートカット種別</summary>
	public enum UniversalSettingShortCutType
	{
		/// <summary>音設定</summary>
		SoundSetting = 1,
		/// <summary>予約項目追加対応</summary>
		Undefined = -1,
	}

	/// <summary>ユーザー設定ショートカット種別</summary>
	public enum UserConfigurationShortCutType
	{
		/// <summary>QRコード表示</summary>
		QRCodeDisplay = 1,
		/// <summary>予約項目追加対応</summary>
		Undefined = -1,
	}

	/// <summary>ウィジェット機能ショートカット種別</summary>
	public enum WidgetFunctionShortcutType
	{
		/// <summary>ウィジェット設定</summary>
		WidgetSetting = 1,
		/// <summary>予約項目追加対応</summary>
		Undefined = -1,
	}
}
