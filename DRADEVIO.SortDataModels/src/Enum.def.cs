namespace DRADEVIO.SortDataModels
{
    /// <summary>
    /// バックアップ対象ファイルの種別
    /// </summary>
    public enum EnumBackupType
    {
        /// <summary>
        /// Original is 0 and is also default(EnumBackupType), so an unset field reads as the
        /// original-file backup.
        /// </summary>
        Original,//オリジナル
        After//ソート後
    }

    /// <summary>
    /// 認証の回し先
    /// </summary>
    public enum EnumBoxAuthType
    {
        /// <summary>
        /// MFP内部Box認証
        /// </summary>
        MFP,
        /// <summary>
        /// 外部サーバー認証
        /// </summary>
        ForignServer,
        /// <summary>
        /// ファイリングサーバー認証
        /// </summary>
        MiddleServer,
    }
    /// <summary>
    /// Boxのファイル命名追加項目（パラメータ）
    /// </summary>
    public enum EnumBoxRenameElementList
    {
        /// <summary>
        /// 任意文字列1
        /// </summary>
        AnyString1,
        /// <summary>
        /// 任意文字列2
        /// </summary>
        AnyString2,
        /// <summary>
        /// 任意文字列3
        /// </summary>
        AnyString3,
        /// <summary>
        /// Boxファイル作成日
        /// </summary>
        FileCreateDate,
        /// <summary>
        /// Boxファイル作成時間
        /// </summary>
        FileCreateTime,
        /// <summary>
        /// BOX番号
        /// </summary>
        BoxNumber,
        /// <summary>
        /// MFPIPアドレス
        /// </summary>
        MFPIPAddress,
        /// <summary>
        /// MFP名称
        /// </summary>
        MFPName,
        /// <summary>
        /// オリジナルファイル名
        /// </summary>
        OriginalFileName,
        /// <summary>
        /// ユーザー名
        /// </summary>
        BoxUserName,
        /// <summary>
        /// 部門名
        /// </summary>
        BoxSectionName
    }

    /// <summary>
    /// フォルダタイプ
    /// </summary>
    public enum EnumCheckFolderType
    {
        /// <summary>
        /// Implicit values: Scan 0, Other 1, Fax 2, Box 3, TSI 4, FAXTrans 5. EnumRenameType uses
        /// the same names in another order (Fax 1, Other 2), so converting between the two by
        /// number pairs the wrong kinds.
        /// </summary>
        Scan,//スキャン操作定義
        Other,//汎用名称変更自動化定義
        Fax,      //FAXTSI受信定義
        Box,      //Box操作定義
        TSI,      //TSI情報定義
        FAXTrans, //Fax受信転送定義

        // Names used by SortManager (042) for the same kinds. They share the values above, so
        // ToString() of such a value may give either name.
        BOX = Box,
        BoxPublic = Box,
        FaxTSI = TSI,
        FAX_TSI = TSI,
        FAXTSI = TSI,
        FaxRxTSI = TSI,
        FaxTrans = FAXTrans,
        FAX_TRANSFER = FAXTrans,
        Client = Scan
    }

    /// <summary>
    /// カラー／白黒 処理方法
    /// </summary>
    public enum EnumColor
    {
        /// <summary>
        /// Numbering starts at 1, giving WhiteBlack 2, AutoColor 3 and GrayScale 4.
        /// default(EnumColor) is 0, which names no member.
        /// </summary>
        FullColor = 1,
        WhiteBlack,
        AutoColor,
        GrayScale
    }

    /// <summary>
    /// MonoColor is 0 and FullColor is 1. FullColor matches EnumColor.FullColor in number, but 0
    /// has no counterpart in EnumColor.
    /// </summary>
    public enum EnumColorType
    {
        MonoColor = 0,
        FullColor = 1,
        /// <summary>
        /// SC2800 series (no e-mail or USB transfer buttons)
        /// </summary>
        SC2 = 2,
    }

    /// <summary>
    /// ファイル名の重複時の連番区切り文字
    /// </summary>
    public enum EnumDuplicationDelimiter
    {
        /// <summary>
        /// Hyphen (3) and Dollar (5) are numbers that EnumFileNameDelimiter gives to Comma and to
        /// nothing. A delimiter value cannot be cast between these two enums.
        /// </summary>
        None = 0,
        UnderScore = 1,
        Space = 2,
        Hyphen = 3,
        AtMark = 4,
        Dollar = 5,
        // Name used by SortManager (042)
        DollarMark = Dollar

    }

    /// <summary>
    /// 連番付与方法
    /// </summary>
    public enum EnumDuplicationSetting
    {
        /// <summary>
        /// SequentialNumber is 0 and is also the default.
        /// </summary>
        SequentialNumber = 0,
        Time = 1,
        // Name used by SortManager (042)
        Number = SequentialNumber
    }

    /// <summary>
    /// FAXTSIのファイル命名追加項目（パラメータ）
    /// </summary>
    public enum EnumFAXTSIRenameElementList
    {
        /// <summary>
        /// 任意文字列1
        /// </summary>
        AnyString1,
        /// <summary>
        /// 任意文字列2
        /// </summary>
        AnyString2,
        /// <summary>
        /// 任意文字列3
        /// </summary>
        AnyString3,
        /// <summary>
        /// FAXファイル作成日
        /// </summary>
        FileCreateDate,
        /// <summary>
        /// FAXファイル作成時間
        /// </summary>
        FileCreateTime,
        /// <summary>
        /// BOX番号
        /// </summary>
        BoxNumber,
        /// <summary>
        /// MFPIPアドレス
        /// </summary>
        MFPIPAddress,
        /// <summary>
        /// MFP名称
        /// </summary>
        MFPName,
        /// <summary>
        /// オリジナルファイル名
        /// </summary>
        OriginalFileName,
        /// <summary>
        /// ユーザー名
        /// </summary>
        BoxUserName,
        /// <summary>
        /// 部門名
        /// </summary>
        BoxSectionName,
        /// <summary>
        /// 相手先FAX番号
        /// </summary>
        SenderFaxID,
        /// <summary>
        /// 相手先会社名
        /// </summary>
        SenderCompanyName,
        /// <summary>
        /// 相手先部門名
        /// </summary>
        SenderSectionName,
        /// <summary>
        /// 相手先氏名
        /// </summary>
        SenderEmployeeName
    }

    /// <summary>
    /// FAXFAX転送のファイル命名追加項目（パラメータ）
    /// </summary>
    public enum EnumFAXTransferRenameElementList
    {
        /// <summary>
        /// 任意文字列1
        /// </summary>
        AnyString1,
        /// <summary>
        /// 任意文字列2
        /// </summary>
        AnyString2,
        /// <summary>
        /// 任意文字列3
        /// </summary>
        AnyString3,
        /// <summary>
        /// FAXファイル作成日
        /// </summary>
        FileCreateDate,
        /// <summary>
        /// FAXファイル作成時間
        /// </summary>
        FileCreateTime,
        /// <summary>
        /// BOX番号
        /// </summary>
        BoxNumber,
        /// <summary>
        /// MFPIPアドレス
        /// </summary>
        MFPIPAddress,
        /// <summary>
        /// MFP名称
        /// </summary>
        MFPName,
        /// <summary>
        /// オリジナルファイル名
        /// </summary>
        OriginalFileName,
        /// <summary>
        /// ユーザー名
        /// </summary>
        BoxUserName,
        /// <summary>
        /// 部門名
        /// </summary>
        BoxSectionName,
        /// <summary>
        /// 相手先FAX番号
        /// </summary>
        SenderFaxID,
        /// <summary>
        /// 相手先会社名
        /// </summary>
        SenderCompanyName,
        /// <summary>
        /// 相手先部門名
        /// </summary>
        SenderSectionName,
        /// <summary>
        /// 相手先氏名
        /// </summary>
        SenderEmployeeName,
        /// <summary>
        /// 送信先FAX番号
        /// </summary>
        RecieverFaxID,
        /// <summary>
        /// 送信先備考
        /// </summary>
        RecieverRemark,
        /// <summary>
        /// 送信先部門名
        /// </summary>
        RecieverSectionName,
        /// <summary>
        /// 送信先氏名
        /// </summary>
        RecieverEmployeeName
    }
    /// <summary>
    /// FAX転送方法
    /// </summary>
    public enum EnumFAXTransferType
    {
        /// <summary>
        /// PCフォルダ経由
        /// </summary>
        PCFolderTransfer = 0,
        /// <summary>
        /// BOXに強制転送
        /// </summary>
        ForceBoxTransfer = 1,
        // Names used by SortManager (042)
        Folder = PCFolderTransfer,
        Box = ForceBoxTransfer
    }

    /// <summary>
    /// ファイル命名の区切り文字
    /// </summary>
    public enum EnumFileNameDelimiter
    {
        /// <summary>
        /// Every name and number here matches EnumFolderLayerDelimiter, but each is still a
        /// separate type.
        /// </summary>
        None = 0,
        UnderScore = 1,
        Space = 2,
        Comma = 3,
        AtMark = 4
    }

    /// <summary>
    /// Numbering starts at 1, so default 0 names no file type.
    /// </summary>
    public enum EnumFileTypeSortDataModels
    {
        PDF = 1,
        CompactPDF = 2,
        Jpeg = 3,
        Tiff = 4
    }

    /// <summary>
    /// フォルダ階層を作る際の区切り文字
    /// </summary>
    public enum EnumFolderLayerDelimiter
    {
        None = 0,
        UnderScore = 1,
        Space = 2,
        Comma = 3,
        AtMark = 4
    }

    /// <summary>
    /// 階層ソート定義の並び順
    /// </summary>
    public enum EnumFolderLayerSortOrder
    {
        Asc = 0,
        Desc = 1
    }

    /// <summary>
    /// フォルダ名一覧
    /// </summary>
    public enum EnumFolderName
    {
        Data,
        DataTemp,
        MfpIcons,
        AllImportBackup,
        ErrorLog,
        CategoryInfo,
        SortLog,
        Message,
        // Folders of the setting files (041), the category files and the icons (043).
        // Each name is the folder name, so none of them is an alias.
        Setting,
        Temporary,
        TemporaryFolder,
        SettingFolder,
        PANEL,
        UPDATEPANEL,
        CategoryPath,
        Study,
        Conf,
        Icon
    }

    /// <summary>
    /// The colour buttons run Auto, Full, Monochrome, Gray, which is not the EnumColor order. Map
    /// colours to icons by name, not by offset.
    /// </summary>
    public enum EnumIconId
    {
        ApplicationButton = 0,
        SortThisLayer,
        FolderNameButton,
        UseButtonAutoColor,
        UseButtonFullColor,
        UseButtonMonochrome,
        UseButtonGrayScale
    }

    public enum EnumMFPRegistType
    {
        IpAddress = 0,
        Hostname = 1,
    }
    /// <summary>
    /// 汎用の任意ファイルのファイル命名追加項目（パラメータ）
    /// </summary>
    public enum EnumOtherRenameElementList
    {
        /// <summary>
        /// 任意文字列1
        /// </summary>
        AnyString1,
        /// <summary>
        /// 任意文字列2
        /// </summary>
        AnyString2,
        /// <summary>
        /// 任意文字列3
        /// </summary>
        AnyString3,
        /// <summary>
        /// オリジナルファイル作成日
        /// </summary>
        FileUpdateDate,
        /// <summary>
        /// オリジナルファイル作成時間
        /// </summary>
        FileUpdateTime,
        /// <summary>
        /// オリジナルファイル名
        /// </summary>
        OriginalFileName,
        /// <summary>
        /// フォルダ命名主体文字列
        /// </summary>
        OCRResult1 = 7,
        /// <summary>
        /// フォルダ命名追加文字列1
        /// </summary>
        OCRResult2 = 8,
        /// <summary>
        /// フォルダ命名追加文字列2
        /// </summary>
        OCRResult3 = 9,
    }

    /// <summary>
    /// 転送プロトコル
    /// </summary>
    public enum EnumProtocolType
    {
        /// <summary>
        /// LocalFolder 0, SMB 1, FTP 2 match Local, Smb and Ftp in EnumSortType, which adds DBinder
        /// as 3.
        /// </summary>
        LocalFolder,
        SMB,
        FTP,
        // Names used by SortManager (042) and ScanMfpPanelManager (024)
        Local = LocalFolder,
        Smb = SMB,
        Ftp = FTP,
        FILE = LocalFolder,
    }

    public enum EnumRenameTarget
    {
        /// <summary>
        /// File is 0 and is the default target.
        /// </summary>
        File,
        Folder
    }
    public enum EnumRenameType
    {
        /// <summary>
        /// Implicit values: Scan 0, Fax 1, Other 2, Box 3, TSI 4, FAXTrans 5. Inserting a member
        /// renumbers every member after it.
        /// </summary>
        Scan,
        Fax,
        Other,
        Box,
        TSI,
        FAXTrans
    }

    /// <summary>
    /// Numbering starts at 2 (200x200 is 2, 600x600 is 5), so 0 and 1 name no resolution.
    /// </summary>
    public enum EnumResolutionSortDataModels
    {
        x200x200 = 2,
        x300x300 = 3,
        x400x400 = 4,
        x600x600 = 5
    }

    /// <summary>
    /// スキャンのファイル命名追加項目（パラメータ）
    /// </summary>
    public enum EnumScanRenameElementList
    {
        /// <summary>
        /// 任意文字列1
        /// </summary>
        AnyString1,
        /// <summary>
        /// 任意文字列2
        /// </summary>
        AnyString2,
        /// <summary>
        /// 任意文字列3
        /// </summary>
        AnyString3,
        /// <summary>
        /// スキャン日
        /// </summary>
        ScanDate,
        /// <summary>
        /// スキャン時間
        /// </summary>
        ScanTime,
        /// <summary>
        /// 使用ボタン名
        /// </summary>
        UseButtonName,
        /// <summary>
        /// MFP管理番号
        /// </summary>
        MFPUniqueNo,
        /// <summary>
        /// フォルダ命名主体文字列
        /// </summary>
        OCRResult1 = 7,
        /// <summary>
        /// フォルダ命名追加文字列1
        /// </summary>
        OCRResult2 = 8,
        /// <summary>
        /// フォルダ命名追加文字列2
        /// </summary>
        OCRResult3 = 9,
        /// <summary>
        /// 連続スキャンフォルダ名
        /// </summary>
        FolderName,
        /// <summary>
        /// MFPIPアドレス
        /// </summary>
        MFPIPAddress,
        /// <summary>
        /// MFP名称
        /// </summary>
        MFPName,
        /// <summary>
        /// オリジナルファイル名
        /// </summary>
        OriginalFileName
    }

    /// <summary>
    /// None is 2, not the default. default(EnumSortDisplayType) is Dir.
    /// </summary>
    public enum EnumSortDisplayType
    {
        Dir,
        Layer,
        None,
        // Names used by ScanMfpPanelManager (024): category selection, sort target per
        // device, sort target per use button.
        CATEGORY = Dir,
        DEVICE = Layer,
        MFP = None,
    }

    public enum EnumSortTree
    {
        /// <summary>
        /// UnDefine takes 0, so the default means no tree level, and FirstTree through FourthTree
        /// are 1 to 4.
        /// </summary>
        UnDefine,
        FirstTree,
        SecondTree,
        ThirdTree,
        FourthTree
    }

    /// <summary>
    /// DBinder is 3 and has no entry in EnumProtocolType.
    /// </summary>
    public enum EnumSortType
    {
        Local,
        Smb,
        Ftp,
        DBinder,
    }

}
