namespace DRADEVIO.ScanMfpPanelManager.DataModels
{
    /// <summary>
    /// メッセージ番号(PanelManagerMessage.xml の No)
    /// 画面ID・種別ごとの番号なので、画面が違えば同じ値になる
    /// </summary>
    public enum EnumErrorMessageID
    {
        /// <summary>
        /// ERROR/ERR : 画面作成エラー
        /// </summary>
        SCREEN_CREATE_ERROR = 6,
        /// <summary>
        /// ERROR/ERR : データ取得エラー
        /// </summary>
        GETDATA_ERROR = 7,
        /// <summary>
        /// ERROR/ERR : カスタム設定値エラー
        /// </summary>
        CUSTOM_VALUE_ERROR = 8,
        /// <summary>
        /// ERROR/ERR : 仕分け先フォルダにアクセスできない
        /// </summary>
        SORTFILEERROR = 9,
        /// <summary>
        /// ERROR/ERR : 仕分け先フォルダがない
        /// </summary>
        SORTFOLDERNONE = 11,
        /// <summary>
        /// ERROR/ERR : 仕分け先に接続できない(SMB/FTP)
        /// </summary>
        CONNTECTERROR = 12,
        /// <summary>
        /// CATEGORY/PMA : カテゴリ画面メッセージ
        /// </summary>
        CATEGORY_MESSAGE = 1,
        /// <summary>
        /// CATEGORY/PMA : 選択中のパス({0})
        /// </summary>
        CATEGORY_PATH = 2,
        /// <summary>
        /// CATEGORY/CTL : 選択終了ボタン名
        /// </summary>
        CATEGORY_FINISH_BACK_NAME = 1,
        /// <summary>
        /// JOB/PMA : ジョブチケット画面メッセージ
        /// </summary>
        JOB_MESSAGE = 1,
        /// <summary>
        /// JOB/PMA : 選択したパス({0})
        /// </summary>
        JOB_PATH = 2,
        /// <summary>
        /// SORT/PMA : カスタム設定画面メッセージ
        /// </summary>
        SETTINGCUSTOM = 1,
    }
}
