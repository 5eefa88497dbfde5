namespace DRADEVIO.BestControls
{
    /// <summary>
    /// エラー管理クラス番号
    /// </summary>
    public enum EnumErrorControlClassNo
    {
        /// <summary>DB情報アクセスクラス</summary>
        DBInfoAccess         = 0x0201 * 0x100,
        /// <summary>ＦＴＰクライアントクラス</summary>
        FtpClient            = 0x0202 * 0x100,
        /// <summary>ＨＴＴＰクライアントクラス</summary>
        HttpClient           = 0x0203 * 0x100,
        /// <summary>スキャンファイルアクセスクラス</summary>
        ScanFileAccess       = 0x0204 * 0x100,
        /// <summary>AnyDeviceScanManagerクラス</summary>
        AnyDeviceScanManager = 0x0206 * 0x100,
        /// <summary>認証管理クラス</summary>
        AuthenticationManager  = 0x0207 * 0x100,
        /// <summary>接続管理クラス</summary>
        ConnectManager       = 0x0208 * 0x100,
        /// <summary>ジョブ管理クラス</summary>
        JobManager           = 0x0209 * 0x100,
        /// <summary>画面管理クラス</summary>
        ScreenManager        = 0x020A * 0x100,
        /// <summary>ログ管理クラス</summary>
        ApplicationLogControl = 0x020B * 0x100,
        /// <summary>カテゴリ攻勢管理クラス</summary>
        CategoryControl      = 0x020C * 0x100,
        /// <summary>CSVファイルアクセスクラス</summary>
        CsvDataControl       = 0x020D * 0x100,
        /// <summary>暗号化クラス</summary>
        DecryptionControl    = 0x020E * 0x100,
        /// <summary>セッション情報クラス</summary>
        SessionInfo          = 0x0211 * 0x100,
    };
}
