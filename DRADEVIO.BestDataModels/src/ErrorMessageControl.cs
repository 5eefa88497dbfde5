namespace DRADEVIO.BestDataModels
{
    /// <summary>
    /// エラーメッセージ管理クラス
    /// </summary>
    public class ErrorMessageControl
    {
        /// <summary>
        /// アプリケーションエラーメッセージID（Result.ErrorInfo.Description に番号で渡す）
        /// </summary>
        public enum EnumErrApplicationErrMsgId
        {
            /// <summary>コントロールデータ取得エラー</summary>
            ERR_MSG_CONTROLLER_CONTROLDATA = 1
        }
    }
}
