/*
 * Pull print events DataReceiveStart, DataReceiveEnd, StartPrint and JobComplete, valued 1 to 4,
 * with Undefined = -1.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// Pull印刷イベント種別
    /// </summary>
    public enum PullPrintEventType
    {
        DataReceiveStart = 1,

        DataReceiveEnd = 2,

        StartPrint = 3,

        JobComplete = 4,

        Undefined = -1,
    }
}
