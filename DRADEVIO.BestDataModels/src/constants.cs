using System;

namespace DRADEVIO.BestDataModels
{
	/// <summary>apLog出力種別</summary>
	public enum EnumApLogOutputType
	{
		/// <summary>Performance</summary>
		Performance = -1,
		/// <summary>出力しない</summary>
		NoOutput = 0,
		/// <summary>Fatal</summary>
		Fatal = 1,
		/// <summary>Error</summary>
		Error = 2,
		/// <summary>Warn</summary>
		Warn = 3,
		/// <summary>Info</summary>
		Info = 4,
		/// <summary>Debug(event)</summary>
		DebugEvent = 5,
		/// <summary>Debug Trace</summary>
		DebugTrace = 6,

		// Names used by BestControls (012) for the same levels
		/// <summary>Error</summary>
		C_LOGFORM_ERROR = Error,
		/// <summary>Warn</summary>
		C_LOGFORM_WARNING = Warn,
		/// <summary>Info</summary>
		C_LOGFORM_INFO = Info,
		/// <summary>Debug(event)</summary>
		Debug = DebugEvent,

		// Names used by ScanMfpPanelManager (024)
		/// <summary>出力しない</summary>
		NONE = NoOutput,
		/// <summary>Fatal</summary>
		Exception = Fatal,
		/// <summary>Error</summary>
		ERROR = Error,
		/// <summary>Warn</summary>
		WARN = Warn,
		/// <summary>Info</summary>
		NOTICE = Info,
		/// <summary>Debug(event)</summary>
		DEBUG = DebugEvent,
		/// <summary>Debug Trace</summary>
		Trace = DebugTrace,
		/// <summary>全て出力（024の既定・上限）</summary>
		INFORMATION = 7
	}

	/// <summary>結果エラーコード</summary>
	public enum EnumResultErrorCode
	{
		/// <summary>未定義</summary>
		Undefine = 0,
		/// <summary>DevResErrorCode</summary>
		DevResErrorCode = 1,
		/// <summary>定義の境界</summary>
		ResultErrorCodeMax = DevResErrorCode + 1
	}

	/// <summary>OpenAPILog出力種別</summary>
	public enum EnumOpenAPILogOutputType
	{
		/// <summary>×</summary>
		NoOutput = 1,
		/// <summary>○　−　−  − − −1</summary>
		Msg = 2,
		/// <summary>○　○　−　− − −2</summary>
		MsgFatal = 3,
		/// <summary>○　○　○　− − −3</summary>
		MsgFatalErr = 4,
		/// <summary>○　○　○　○ − −4</summary>
		MsgFatalErrWar = 5,
		/// <summary>○　○　○　○　○ −5</summary>
		MsgFatalErrWarInfo = 6,
		/// <summary>○　○　○　○　○ −5</summary>
		MsgFatalErrWarInfoDbg = 7,
		/// <summary>○　○　○　○　○＋6</summary>
		All = 8,

		// Names used by ScanMfpPanelManager (024) EnumLogOutputType (alias of this enum)
		/// <summary>エラーログまで</summary>
		ERROR = MsgFatalErr,
		/// <summary>全て</summary>
		ALL = All
	}

	/// <summary>画面表示内容種別</summary>
	public enum EnumMeaningType
	{
		/// <summary>未定義</summary>
		UnDefine = 0,
		/// <summary>その他</summary>
		Other = 1,
		/// <summary>ユーザ名</summary>
		UserName = 2,
		/// <summary>ユーザパスワード</summary>
		UserPassword = 3,
		/// <summary>プロジェクト
		///</summary>
		Project = 4,
		/// <summary>プロジェクトパスワード</summary>
		ProjectPassword = 5,
		/// <summary>サーバ名</summary>
		ServerName = 6,
		/// <summary>グループ番号</summary>
		GroupNo = 7,

		// Names used by ScanMfpPanelManager (024)
		/// <summary>その他</summary>
		NONE = Other
	}

	/// <summary>画面の表示の有無を示す列挙体</summary>
	public enum EnumDisplayType
	{
		/// <summary>未定義</summary>
		UnDefine = 0,
		/// <summary>表示</summary>
		Visible = 1,
		/// <summary>非表示</summary>
		Invisible = 2,
		/// <summary>日付・時刻</summary>
		DayTime = 1,
		/// <summary>日付</summary>
		Day = 2,
		/// <summary>時刻</summary>
		Time = 3,
		/// <summary>日付・時刻・タイムゾーン</summary>
		DayTimeZone = 4,

		// Names used by ScanMfpPanelManager (024)
		/// <summary>表示</summary>
		NUMBER = Visible,
		// ScanSortSetting.ScanSortDisplay values read by SortManager (042); 0 is the category/directory display
		/// <summary>仕分先を表示しない（スキャン仕分設定の仕分先）</summary>
		NonDisplay = 1,
		/// <summary>使用用途ボタンで選択</summary>
		PerformUserSelect = 2
	}

	/// <summary>編集可能種別</summary>
	/// <remarks>認証処理、ジョブチケットで使用します。</remarks>
	public enum EnumEditType
	{
		/// <summary>未定義</summary>
		Undefine = 0,

		/// <summary>表示</summary>
		Show = 1,

		/// <summary>非表示</summary>
		Hide = 2,

		/// <summary>必須</summary>
		Mandatory = 3,

		/// <summary>保護</summary>
		Protect = 4,

		// Names used by ScanMfpPanelManager (024)
		/// <summary>表示</summary>
		STATIC = Show
	}

	/// <summary>コントロール種別</summary>
	/// <remarks>認証処理、カスタム設定処理、システム情報取得処理で使用します。</remarks>
	public enum EnumControlType
	{
		/// <summary>未定義</summary>
		Undefine = 0,

		/// <summary>文字列入力</summary>
		String = 1,
		/// <summary>数字入力</summary>
		Numeric = 2,
		/// <summary>トグル</summary>
		Toggle = 3,
		/// <summary>日時入力</summary>
		DateTime = 4,
		/// <summary>テキスト</summary>
		Text = 5,

		/// <summary>固定リスト</summary>
		StaticSelection = 6,

		/// <summary>固定複数選択</summary>
		StaticMultipleSelection = 7,

		/// <summary>動的リスト</summary>
		DynamicSelection = 8,

		/// <summary>文字列リスト</summary>
		StringSelection = 9,
		/// <summary>検索文字列</summary>
		SearchString = 10,
		/// <summary>ディレクトリ</summary>
		Directory = 11,
		/// <summary>画像情報リスト</summary>
		BitmapInfo = 12,
		/// <summary>印刷対象物リスト</summary>
		PrintObject = 13,
		/// <summary>メッセージ表示</summary>
		Message = 14
	}

	/// <summary>キーボード種別</summary>
	public enum EnumKeyBoardType
	{
		/// <summary>未定義</summary>
		UnDefine = 0,
		/// <summary>
		///	MFP
		///	</summary>
		MFP = 1,
		/// <summary>
		///	ASCII
		///	</summary>
		ASCII = 2,
		/// <summary>
		///	ASCIIの英字限定キーボード
		///	</summary>
		English = 3,

		// Names used by ScanMfpPanelManager (024)
		/// <summary>ASCII</summary>
		ALPHANUMERIC = ASCII
	}

	/// <summary>ジョブ結果種別</summary>
	public enum EnumJobResult
	{
		/// <summary>開始</summary>
		Start,

		/// <summary>終了</summary>
		End,

		/// <summary>エラー</summary>
		Error
	}

	/// <summary>アプリケーションエラーコード</summary>
	public enum EnumApplicationErrorCode
	{
		/// <summary>未定義</summary>
		Undefine = 0,

		/// <summary>不正登録アプリケーション</summary>
		IllegalRegistrationApplication = 1,

		/// <summary>指定データ無し</summary>
		NotFoundSpecifiedData = 2,

		/// <summary>確保バッファフル</summary>
		AllocateBufferFull = 3,

		/// <summary>未知要求</summary>
		UnknownRequest = 4,

		/// <summary>タイミング不正</summary>
		OutOfTiming = 5,

		/// <summary>アクセス制限オーバー</summary>
		OverAccessLimit = 6,

		/// <summary>不正認証</summary>
		IllegalAuth = 7,

		/// <summary>不正サーバ要求</summary>
		IllegalServerRequest = 8,

		/// <summary>不正サーバデータ</summary>
		IllegalServerData = 9,

		/// <summary>不正DBデータ</summary>
		IllegalDBData = 10,

		/// <summary>アプリ内部エラー</summary>
		AppFatalError = 11,

		/// <summary>定義の境界＊リソースで使用しません。</summary>
		ErrorCodeMax = 12,

		/// <summary>その他（BestControls(012)の既定の認証結果）</summary>
		Other = Undefine
	}

	/// <summary>アプリケーション種別</summary>
	/// <remarks>アプリケーション登録で使用</remarks>
	public enum EnumApplicationType
	{
		/// <summary>未定義</summary>
		UnDefine = 0,

		/// <summary>Scan-D</summary>
		ScanD = 1,

		/// <summary>Scan-S</summary>
		ScanS = 2,

		/// <summary>プル印刷</summary>
		PullPrint = 3,

		/// <summary>ジョブ管理</summary>
		JobManegement = 4,

		/// <summary>認証</summary>
		Authentication = 5,

		/// <summary>設定</summary>
		Setup = 6,

		// Names used by ScanMfpPanelManager (024) for its screen flow
		/// <summary>ジョブチケットのみ</summary>
		ALONE = 7,
		/// <summary>カテゴリとジョブチケット</summary>
		CATEGORY_JOBTICKET = 8
	}

	 /// <summary>カスタム設定種別</summary>
	public enum EnumCustomSettingType
	{
		/// <summary>未定義</summary>
		UnDefine = 0,

		/// <summary>カスタム設定しない</summary>
		None = 1,

		/// <summary>カスタム設定する</summary>
		Use = 2
	}

	/// <summary>認証連携種別</summary>
	public enum EnumAuthenticationType
	{
		/// <summary>未定義</summary>
		UnDefine = 0,

		/// <summary>ユーザ認証モード共通</summary>
		Silent = 1,

		/// <summary>認証連携しない</summary>
		None = 2,

		/// <summary>本体認証と合わせた認証画面で登録の認証画面を表示する。</summary>
		Custom = 3,

		// Names used by ScanMfpPanelManager (024)
		/// <summary>ユーザ認証モード共通</summary>
		DEVPARAM = Silent
	}

	/// <summary>画面データ種別</summary>
	public enum EnumScreenDataType
	{
		/// <summary>未定義</summary>
		Undefine = 0,

		/// <summary>カテゴリ</summary>
		Category = 1,

		/// <summary>ジョブチケット</summary>
		JobTicket = 2,

		/// <summary>メッセージ</summary>
		Message = 3,

		/// <summary>コントロール</summary>
		Control = 4,

		// Names used by ScanMfpPanelManager (024) EnumGetScreenType (alias of this enum)
		/// <summary>ジョブチケット</summary>
		JOB_TICKET = JobTicket,
		/// <summary>カテゴリ</summary>
		CATEGORY = Category,
		/// <summary>カスタム設定（コントロール）</summary>
		CUSTOM_SETTING = Control
	}

	/// <summary>待受画面</summary>
	public enum EnumScreenType
	{
		/// <summary>未定義</summary>
		Undefine = 0,

		/// <summary>ジョブチケット</summary>
		JobTicket = 1,

		/// <summary>認証処理</summary>
		Authentication = 2,

		/// <summary>メッセージ</summary>
		Message = 3,

		/// <summary>カテゴリ</summary>
		Category = 4,

		/// <summary>カスタム設定</summary>
		CustomSetting =	5,

		/// <summary>ダミー</summary>
		Dummy		 =	6,

		/// <summary>ディレクトリ子リスト</summary>
		Directory	 =	7,

		/// <summary>ダウンロード用ファイルリスト</summary>
		FileList	 =	8,

		/// <summary>画像選択</summary>
		Bitmap		 =	9,

		/// <summary>動的画面イベント</summary>
		DynamicLink	 =	10,

		// Names used by BestControls (012) for the same screens
		/// <summary>ジョブチケット</summary>
		Job			 =	JobTicket,
		/// <summary>認証処理</summary>
		Auth		 =	Authentication,
		/// <summary>メッセージ</summary>
		SendMessage	 =	Message,
		/// <summary>カスタム設定</summary>
		Custom		 =	CustomSetting,

		// Names used by ScanMfpPanelManager (024)
		/// <summary>ジョブチケット</summary>
		JOB_TICKET = JobTicket,
		/// <summary>カテゴリ</summary>
		CATEGORY = Category,
		/// <summary>カスタム設定</summary>
		CUSTOM_SETTING = CustomSetting,
		/// <summary>印刷</summary>
		PRINT = 11
	}

	/// <summary>リスト種別</summary>
	/// <remarks>認証処理、カスタム設定処理で使用します。</remarks>
	public enum EnumListType
	{
		/// <summary>未定義</summary>
		UnDefine	= 0,

		/// <summary>ラージ</summary>
		Large		= 1,

		/// <summary>ミドル</summary>
		Middle		= 2,

		/// <summary>スモール</summary>
		Small		= 3
	}

	/// <summary>言語コード</summary>
	public enum EnumLangcode
	{
		/// <summary>未定義</summary>
		UnDefine	=	0,

		/// <summary>日本語</summary>
		Ja			=	1,

		/// <summary>English</summary>
		En			=	2,

		/// <summary>Deutsch</summary>
		De			=	3,

		/// <summary>Francais</summary>
		Fr			=	4,

		/// <summary>Italiano</summary>
		It			=	5,

		/// <summary>Nederlands</summary>
		Nl			=	6,

		/// <summary>Espagnol</summary>
		Es			=	7,

		/// <summary>Danish</summary>
		Da			=	8,

		/// <summary>Czech</summary>
		Cs			=	9,

		/// <summary>Portuguese</summary>
		Pt			=	10,

		/// <summary>Swedish</summary>
		Sv			=	11,

		/// <summary>Norwegian</summary>
		No			=	12,

		/// <summary>Suomi</summary>
		Fi			=	13,

		/// <summary>Hungarian</summary>
		Hu			=	14,

		/// <summary>Ellinika</summary>
		El			=	15,

		/// <summary>Turkish</summary>
		Tr			=	16,

		/// <summary>台湾</summary>
		Zh_Tw		=	17,

		/// <summary>中国</summary>
		Zh_Cn		=	18,

		/// <summary>Korean</summary>
		Ko			=	19,

		/// <summary>Russian</summary>
		Ru			=	20,

		/// <summary>Croatian</summary>
		Hr			=	21,

		/// <summary>Ukrainian</summary>
		Uk			=	22,

		/// <summary>Rumanian</summary>
		Ro			=	23,

		/// <summary>Slovenish</summary>
		Sl			=	24,

		/// <summary>Arabic</summary>
		Ar			=	25,

		/// <summary>Thai</summary>
		Th			=	26,

		/// <summary>Malay</summary>
		Ms			=	27,

		/// <summary>Polish</summary>
		Pl			=	28,

		/// <summary>Afar</summary>
		aa			=	29,

		/// <summary>Abkhazian</summary>
		ab			=	30,

		/// <summary>Afrikaans</summary>
		af			=	31,

		/// <summary>Amharic</summary>
		am			=	32,

		/// <summary>Assamese</summary>
		@as			=	33,

		/// <summary>Aymara</summary>
		ay			=	34,

		/// <summary>Azerbaijani</summary>
		az			=	35,

		/// <summary>Bashkir</summary>
		ba			=	36,

		/// <summary>Belarusian</summary>
		be			=	37,

		/// <summary>Bulgarian</summary>
		bg			=	38,

		/// <summary>Bihari</summary>
		bh			=	39,

		/// <summary>Bislama</summary>
		bi			=	40,

		/// <summary>Bengali</summary>
		bn			=	41,

		/// <summary>Tibetan</summary>
		bo			=	42,

		/// <summary>Breton</summary>
		br			=	43,

		/// <summary>Catalan</summary>
		ca			=	44,

		/// <summary>Corsican</summary>
		co			=	45,

		/// <summary>Welsh</summary>
		cy			=	46,

		/// <summary>Bhutani</summary>
		dz			=	47,

		/// <summary>Esperanto</summary>
		eo			=	48,

		/// <summary>Estonian</summary>
		et			=	49,

		/// <summary>Basque</summary>
		eu			=	50,

		/// <summary>Persian</summary>
		fa			=	51,

		/// <summary>Fiji</summary>
		fj			=	52,

		/// <summary>Faroese</summary>
		fo			=	53,

		/// <summary>Frisian</summary>
		fy			=	54,

		/// <summary>Irish</summary>
		ga			=	55,

		/// <summary>Scots Gaelic</summary>
		gd			=	56,

		/// <summary>Galician</summary>
		gl			=	57,

		/// <summary>Guarani</summary>
		gn			=	58,

		/// <summary>Gujarati</summary>
		gu			=	59,

		/// <summary>Hausa</summary>
		ha			=	60,

		/// <summary>Hebrew</summary>
		he			=	61,

		/// <summary>Hindi</summary>
		hi			=	62,

		/// <summary>Armenian</summary>
		hy			=	63,

		/// <summary>Interlingua</summary>
		ia			=	64,

		/// <summary>Indonesian</summary>
		id			=	65,

		/// <summary>Interlingue</summary>
		ie			=	66,

		/// <summary>Inupiak</summary>
		ik			=	67,

		/// <summary>Icelandic</summary>
		@is			=	68,

		/// <summary>Inuktitut (エスキモー）</summary>
		iu			=	69,

		/// <summary>Javanese</summary>
		jw			=	70,

		/// <summary>Georgian</summary>
		ka			=	71,

		/// <summary>Kazakh</summary>
		kk			=	72,

		/// <summary>Greenlandic</summary>
		kl			=	73,

		/// <summary>Cambodian</summary>
		km			=	74,

		/// <summary>Kannada</summary>
		kn			=	75,

		/// <summary>Kashmiri</summary>
		ks			=	76,

		/// <summary>Kurdish</summary>
		ku			=	77,

		/// <summary>Kirghiz</summary>
		ky			=	78,

		/// <summary>Latin</summary>
		la			=	79,

		/// <summary>Lingala</summary>
		ln			=	80,

		/// <summary>Laothian</summary>
		lo			=	81,

		/// <summary>Lithuanian</summary>
		lt			=	82,

		/// <summary>Latvian</summary>
		lv			=	83,

		/// <summary>Malagasy</summary>
		mg			=	84,

		/// <summary>Maori</summary>
		mi			=	85,

		/// <summary>Macedonian</summary>
		mk			=	86,

		/// <summary>Malayalam</summary>
		ml			=	87,

		/// <summary>Mongolian</summary>
		mn			=	88,

		/// <summary>Moldavian</summary>
		mo			=	89,

		/// <summary>Marathi</summary>
		mr			=	90,

		/// <summary>Maltese</summary>
		mt			=	91,

		/// <summary>Burmese</summary>
		my			=	92,

		/// <summary>Nauru</summary>
		na			=	93,

		/// <summary>Nepali</summary>
		ne			=	94,

		/// <summary>Occitan</summary>
		oc			=	95,

		/// <summary>(Afan) Oromo</summary>
		om			=	96,

		/// <summary>Oriya</summary>
		@or			=	97,

		/// <summary>Panjabi</summary>
		pa			=	98,

		/// <summary>Pashto</summary>
		ps			=	99,

		/// <summary>Quechua</summary>
		qu			=	100,

		/// <summary>Rhaeto-Romance</summary>
		rm			=	101,

		/// <summary>Kirundi</summary>
		rn			=	102,

		/// <summary>Kinyarwanda</summary>
		rw			=	103,

		/// <summary>Sanskrit</summary>
		sa			=	104,

		/// <summary>Sindhi</summary>
		sd			=	105,

		/// <summary>Sangho</summary>
		sg			=	106,

		/// <summary>serbo-croatian</summary>
		sh			=	107,

		/// <summary>Singhalese</summary>
		si			=	108,

		/// <summary>Slovak</summary>
		sk			=	109,

		/// <summary>Samoan</summary>
		sm			=	110,

		/// <summary>Shona</summary>
		sn			=	111,

		/// <summary>Somali</summary>
		so			=	112,

		/// <summary>Albanian</summary>
		sq			=	113,

		/// <summary>Serbian</summary>
		sr			=	114,

		/// <summary>Siswati</summary>
		ss			=	115,

		/// <summary>Sesotho</summary>
		st			=	116,

		/// <summary>Sundanese</summary>
		su			=	117,

		/// <summary>Swahili</summary>
		sw			=	118,

		/// <summary>Tamil</summary>
		ta			=	119,

		/// <summary>Telugu</summary>
		te			=	120,

		/// <summary>Tajik</summary>
		tg			=	121,

		/// <summary>Tigrinya</summary>
		ti			=	122,

		/// <summary>Turkmen</summary>
		tk			=	123,

		/// <summary>Tagalog</summary>
		tl			=	124,

		/// <summary>Setswana</summary>
		tn			=	125,

		/// <summary>Tonga</summary>
		to			=	126,

		/// <summary>Tsonga</summary>
		ts			=	127,

		/// <summary>Tatar</summary>
		tt			=	128,

		/// <summary>Twi</summary>
		tw			=	129,

		/// <summary>Uighur</summary>
		ug			=	130,

		/// <summary>Urdu</summary>
		ur			=	131,

		/// <summary>Uzbek</summary>
		uz			=	132,

		/// <summary>Vietnamese</summary>
		vi			=	133,

		/// <summary>Volapuk</summary>
		vo			=	134,

		/// <summary>Wolof</summary>
		wo			=	135,

		/// <summary>Xhosa</summary>
		xh			=	136,

		/// <summary>Yiddish</summary>
		yi			=	137,

		/// <summary>Yoruba</summary>
		yo			=	138,

		/// <summary>Zhuang</summary>
		za			=	139,

		/// <summary>Zulu</summary>
		zu			=	140,

		// Names used by ScanMfpPanelManager (024)
		/// <summary>English</summary>
		en = En,
		/// <summary>Chinese (traditional)</summary>
		ct = Zh_Tw
	}

	/// <summary>コントロールの状態</summary>
	/// <remarks>認証処理、ジョブチケット、カスタム設定処理で使用</remarks>
	public enum EnumProtect
	{
		/// <summary>未定義</summary>
		UnDefine = 0,

		/// <summary>非表示</summary>
		NoDisplay = 1,

		/// <summary>未選択</summary>
		NoSelect = 2,

		/// <summary>グレーアウト表示</summary>
		Grayout = 3,

		/// <summary>保護できない</summary>
		NoProtect = 4,

		// Names used by ScanMfpPanelManager (024)
		/// <summary>保護する</summary>
		ON = Grayout,
		/// <summary>保護しない</summary>
		OFF = NoProtect
	}

	/// <summary>スキャンセッティング有効設定</summary>
	public enum EnumScanSettingEntry
	{
		/// <summary>未定義</summary>
		UnDefine = 0,

		/// <summary>有効</summary>
		Enable = 1,

		/// <summary>無効</summary>
		Disable = 2,

		// Name used by ScanMfpPanelManager (024) EnumEntry (alias of this enum)
		/// <summary>有効</summary>
		ALLOW = Enable
	}

	/// <summary>ファイル種別</summary>
	public enum EnumFileType
	{
		/// <summary>未定義</summary>
		UnDefine = 0,

		/// <summary>PDF</summary>
		PDF = 1,

		/// <summary>コンパクトPDF</summary>
		CompactPDF = 2,

		/// <summary>Jpeg</summary>
		Jpeg = 3,

		/// <summary>Tiff</summary>
		Tiff = 4,

		/// <summary>TiffS</summary>
		TiffS = 5,

		/// <summary>TiffF</summary>
		TiffF = 6,

		/// <summary>TiffJ</summary>
		TiffJ = 7,

		// Names used by ScanMfpPanelManager (024)
		/// <summary>Tiff</summary>
		TIFF = Tiff,
		/// <summary>CompactPDF</summary>
		COMPACT_PDF = CompactPDF,
		/// <summary>PDF/A</summary>
		PDF_A = 8
	}

	/// <summary>プロトコル</summary>
	public enum EnumSchemeType
	{
		/// <summary>http</summary>
		http = 0,
		/// <summary>https</summary>
		https = 1,
		/// <summary>ftp</summary>
		ftp = 2
	}

	/// <summary>表示形式種別</summary>
	public enum EnumDateAndTimeDisplayType
	{
		/// <summary>未定義</summary>
		UnDefine = 0,

		/// <summary>日時</summary>
		DateTime = 1,

		/// <summary>日付</summary>
		Date = 2,

		/// <summary>時刻</summary>
		Time = 3,

		/// <summary>日時（タイムゾーン付き）</summary>
		Full = 4
	}

	/// <summary>画像転送プロトコル（画面受信）</summary>
	public enum EnumImageTransferProtocolType
	{
		/// <summary>UnDefine</summary>
		UnDefine = 0,

		/// <summary>FTP</summary>
		FTP = 1,

		/// <summary>WebDav</summary>
		WebDav = 2,

		/// <summary>Email</summary>
		Email = 3,

		/// <summary>SMB</summary>
		Smb = 4
	}

	/// <summary>ジョブチケットカスタム設定種別</summary>
	public enum EnumJobTicketCustomSettingType
	{
		/// <summary>未定義</summary>
		UnDefine = 0,

		/// <summary>カスタム設定しない</summary>
		None = 1,

		/// <summary>一時保存設定でカスタム設定する</summary>
		Static = 2
	}

	/// <summary>登録種別</summary>
	public enum EnumRegistrationType
	{
		/// <summary>未定義</summary>
		UnDefine = 0,

		/// <summary>Auto</summary>
		Auto = 1,

		/// <summary>OverWrite</summary>
		OverWrite = 2,

		/// <summary>SpecifiedNo</summary>
		SpecifiedNo = 3
	}

	/// <summary>海外標準機能制限種別</summary>
	public enum EnumPrintLimitationType
	{
		/// <summary>未定義</summary>
		UnDefine = 0,

		/// <summary>総色数数で管理</summary>
		Total = 1,

		/// <summary>カラー／白黒で個別に管理</summary>
		Discrete = 2
	}

	/// <summary>アイコン解像度</summary>
	public enum EnumResolution
	{
		/// <summary>未定義</summary>
		UnDefine = 0,

		/// <summary>200x100dpi</summary>
		dpi200x100 = 1,

		/// <summary>200x200dpi</summary>
		dpi200x200 = 2,

		/// <summary>300Ｘ300dpi</summary>
		dpi300x300 = 3,

		/// <summary>400Ｘ400dpi</summary>
		dpi400x400 = 4,

		/// <summary>600Ｘ600dpi</summary>
		dpi600x600 = 5,

		// Names used by ScanMfpPanelManager (024)
		/// <summary>150×150dpi</summary>
		DPI150X150 = 6,
		/// <summary>200×200dpi</summary>
		DPI200X200 = dpi200x200,
		/// <summary>300×300dpi</summary>
		DPI300X300 = dpi300x300,
		/// <summary>600×600dpi</summary>
		DPI600X600 = dpi600x600
	}

	/// <summary>カラーモード</summary>
	public enum EnumColorMode
	{
		/// <summary>未定義</summary>
		UnDefine = 0,

		/// <summary>フルカラー</summary>
		FullColor = 1,

		/// <summary>黒</summary>
		Black = 2,

		/// <summary>２色</summary>
		BiColor = 3,

		/// <summary>グレースケール</summary>
		Grayscale = 4,

		/// <summary>モノカラー</summary>
		MonoColor = 5,

		// Names used by ScanMfpPanelManager (024) (SortDataModels EnumColor: 1 FullColor, 2 WhiteBlack, 3 AutoColor, 4 GrayScale)
		/// <summary>白黒</summary>
		MONO = Black,
		/// <summary>フルカラー</summary>
		FULLCOLOR = FullColor,
		/// <summary>自動カラー</summary>
		AUTO = BiColor,
		/// <summary>グレースケール</summary>
		GRAYSCALE = Grayscale,
		/// <summary>モノカラー</summary>
		MONO2 = MonoColor
	}

	/// <summary>アイコン種別</summary>
	public enum EnumIconType
	{
		/// <summary>未定義</summary>
		UnDefine = 0,

		/// <summary>アプリレベル</summary>
		ApplicationLogo = 1,

		/// <summary>共通</summary>
		Common = 2
	}

	/// <summary>カスタム認証使用可否</summary>
	public enum EnumCustomSetting
	{
		/// <summary>未定義</summary>
		UnDefine = 0,

		/// <summary>None</summary>
		None = 1,

		/// <summary>Use</summary>
		Use = 2
	}

	/// <summary>ジョブ通知設定</summary>
	public enum EnumJobNotifyEntry
	{
		/// <summary>未定義</summary>
		UnDefine = 0,

		/// <summary>ジョブ終了通知する</summary>
		Notify = 1,

		/// <summary>ジョブ状態通知しない</summary>
		NotNotify = 2
	}

	/// <summary>画面イベント情報取得種別</summary>
	public enum EnumGetScreenEventInfoType
	{
		/// <summary>ジョブ通知（通知）</summary>
		Other,
		/// <summary>FW初期化時</summary>
		Init,
		/// <summary>認証開始時</summary>
		Auth,

		// Names used by ScanMfpPanelManager (024)
		/// <summary>開始</summary>
		STARTED = Init,
		/// <summary>画面遷移（リンクボタン）</summary>
		JUMPED = 3,
		/// <summary>変更</summary>
		CHANGED = 4
	}

	/// <summary>使用機能種別情報</summary>
	public enum EnumUsageType
	{
		/// <summary>未定義</summary>
		UnDefine =	0,
		/// <summary>All</summary>
		All =	1,
		/// <summary>MFP</summary>
		Mfp =	2,
		/// <summary>Host</summary>
		Host =	3,

		// Names used by ScanMfpPanelManager (024)
		/// <summary>All</summary>
		REQUIRED = All
	}

	/// <summary>インタロック状態</summary>
	public enum EnumInterlock
	{
		/// <summary>未定義</summary>
		UnDefine = 0,

		/// <summary>ON</summary>
		On = 1,

		/// <summary>OFF</summary>
		Off = 2
	}

	/// <summary>エラーIDリスト</summary>
	public enum EnumErrorID
	{
		/// <summary>正常完了</summary>
		Nothing = 0,
		/// <summary>キャンセル</summary>
		Cancel = 1,
		/// <summary>送信エラー</summary>
		SendError = 2,
		/// <summary>サムネイル作成エラー</summary>
		ThumbnailError = 3,
		/// <summary>エンドファイルエラー</summary>
		EndFileError = 4,
		/// <summary>ファイル読み込みエラー</summary>
		FileReadError = 5,
		/// <summary>内部エラー</summary>
		InternalError = 6,
		/// <summary>エラー通知</summary>
		ErrorNotice = 7,
		/// <summary>ファイル削除エラー</summary>
		DeleteFiles = 8,
		/// <summary>本体電源OFFによるジョブキャンセル</summary>
		MfpPowerOff = 9
	}

	/// <summary>ファイルアクセスステータス</summary>
	public enum EnumFileAccessStatus
	{
		/// <summary>正常</summary>
		Normal = 0,
		/// <summary>ファイル無し</summary>
		NotFiles = 1,
		/// <summary>制御ファイル1エラー</summary>
		ControlFile1Error = 2,
		/// <summary>制御ファイル2エラー</summary>
		ControlFile2Error = 3,
		/// <summary>エンドファイルエラー</summary>
		EndFileError = 4,
		/// <summary>メモリー不足</summary>
		MemoryError = 5,
		/// <summary>致命的なフォルト</summary>
		FatalError = 6
	}

	/// <summary>ジョブ処理結果情報</summary>
	public enum EnumResultInfo
	{
		/// <summary>ack</summary>
		Ack = 1,
		/// <summary>nack</summary>
		Nack = 2,

		// Names used by ScanMfpPanelManager (024) for Result.ResultInfo (1: ACK, 2: NACK)
		/// <summary>ack</summary>
		OK = Ack,
		/// <summary>nack</summary>
		NNG = Nack,

		// Names used by ScanMfpPanelManager (024) EnumApiResult / EnumResult (aliases of this enum)
		/// <summary>ack</summary>
		SUCCESS = Ack,
		/// <summary>nack</summary>
		ERROR = Nack,
		/// <summary>nack</summary>
		error = Nack
	}

	/// <summary>エラークラス種別</summary>
	public enum EnumErrorClassType
	{
		/// <summary>コア</summary>
		BestDataModels	= 0x00010000,
		/// <summary>部品</summary>
		BestControls	= 0x00020000,
		/// <summary>カスタム</summary>
		Custom			= 0x00030000
	}

	/// <summary>ジョブの状態</summary>
	public enum EnumJobStatus
	{
		/// <summary>開始</summary>
		Start = 1,

		/// <summary>終了</summary>
		End = 2,

		/// <summary>エラー</summary>
		Error = 3,

		// Names used by BestControls (012) JobManager for the same statuses
		/// <summary>開始</summary>
		C_JOB_STARTED = Start,
		/// <summary>終了</summary>
		C_JOB_COMPLETED = End,
		/// <summary>中断（エラー）</summary>
		C_JOB_INTERRUPTED = Error
	}

	/// <summary>アプリケーション処理結果（Result.ResultInfo）</summary>
	public enum EnumApplicationResult
	{
		/// <summary>ACK 成功</summary>
		C_RESULT_SUCCESS = 1,

		/// <summary>NACK</summary>
		C_RESULT_FAILURE = 2
	}

	/// <summary>エラー詳細（Result.ErrorInfo.Code）</summary>
	public enum EnumErrorDetail
	{
		/// <summary>パラメータ不正（アプリケーションエラー）</summary>
		C_ERROR_DETAIL_INCORRECT_PARAMETR = 1
	}

	/// <summary>データ暗号化</summary>
	public enum EnumEncriptionEnable
	{
		/// <summary>未定義</summary>
		UnDefine = 0,

		/// <summary>有効</summary>
		Enable = 1,

		/// <summary>無効</summary>
		Disable = 2
	}

	/// <summary>Ldap使用可否</summary>
	public enum EnumLdap
	{
		/// <summary>未定義</summary>
		UnDefine = 0,

		/// <summary>使用しない</summary>
		NotUse = 1,

		/// <summary>使用</summary>
		Use = 2
	}

	/// <summary>検索使用可否</summary>
	public enum EnumSearch
	{
		/// <summary>未定義</summary>
		UnDefine = 0,

		/// <summary>使用しない</summary>
		NotSerach = 1,

		/// <summary>使用</summary>
		Seaach = 2
	}

}
