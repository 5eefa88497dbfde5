/*
 * Two job notification kinds, status and event, valued 1 and 2.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// ジョブ通知種別
    /// </summary>
    public enum JobNotificationType
    {
        StatusNotification = 1,

        EventNotification = 2
    }
}
