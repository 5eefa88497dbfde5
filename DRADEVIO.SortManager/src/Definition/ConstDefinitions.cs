namespace DRADEVIO.SortManager.Definition
{
    /// <summary>
    /// 定数定義
    /// </summary>
    public static class ConstDefinitions
    {
        /// <summary>
        /// エラーフォルダへ移動したファイルのログ用付加文字列（ログのリネーム後ファイル名に付く）
        /// </summary>
        public const string SAVE_ERRORFOLDER_MESSAGE = "(エラーフォルダへ保存)";
    }
}
