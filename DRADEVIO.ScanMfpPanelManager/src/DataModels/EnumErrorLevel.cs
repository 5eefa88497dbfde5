namespace DRADEVIO.ScanMfpPanelManager.DataModels
{
    /// <summary>
    /// エラーレベル
    /// エラー画面(ERROR)・ERR種別のメッセージ番号(PanelManagerMessage.xml の No)
    /// </summary>
    public enum EnumErrorLevel
    {
        /// <summary>
        /// 応答データ不正(制御データ取得)
        /// </summary>
        CTLEV2 = 2,
        /// <summary>
        /// セッションなし
        /// </summary>
        CTLEV4 = 4,
        /// <summary>
        /// 応答データ不正・内部エラー
        /// </summary>
        CTLEV5 = 5,
    }
}
