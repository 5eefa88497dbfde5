/*
 * Log levels from Operational = 0 up to All = 8, plus LOG_9 and LOG_100; since Operational is 0,
 * it is the enum's default value.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// アプリケーションフレームワーク印刷レベル属性
    /// </summary>
    public enum SDKLogLevel
    {
        Operational = 0,

        None = 1,

        OpenAPIMessageOnly = 2,

        Fatal = 3,

        Error = 4,

        Warm = 5,

        Info = 6,

        Debug = 7,

        All = 8,

        /// <Remarks>使わない</Remarks>
        LOG_9 = 9,

        LOG_100 = 100,
    }
}
