/*
 * Scan events numbered 1 to 6, PreviewSetting through JobComplete, with Undefined = -1.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// スキャンイベント種別
    /// </summary>
    public enum ScanEventType
    {
        PreviewSetting = 1,

        ScanStart = 2,

        ScanTemporaryStop = 3,

        ScanComplete = 4,

        SendStart = 5,

        JobComplete = 6,

        Undefined = -1
    }
}
