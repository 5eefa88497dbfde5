/*
 * Base for the payloads of log lines; SDKLogData appends each subclass's ToString as the final
 * column.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Logging
{
    /// <summary>
    /// ログ情報の基底クラス
    /// </summary>
    public abstract class LogDetails
    {
        public LogDetails()
        {
        }

        #region method

        public abstract override string ToString();

        #endregion //method
    }
}
