/*
 * Authentication modes for the tracking feature, valued 1 to 4 with Off at 1 rather than 0, plus
 * Undefined = -1.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// コスト制御のトラック機能認証方式属性
    /// </summary>
    public enum TrackAuthenticationType
    {
        Off = 1,

        AcountNameAndPassword = 2,

        PasswordOnly = 3,

        SyncUserAuthentication = 4,

        Undefined = -1
    }
}
