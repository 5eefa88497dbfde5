/*
 * User authentication modes valued 1 to 6 in a plain enum without Flags; the combined modes 5 and
 * 6 are their own codes.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// ユーザ認証方式属性
    /// </summary>
    public enum UserAuthenticationType
    {
        Off = 1,

        ExternalServer = 2,

        Mfp = 3,

        RelayServer = 4,

        MFPandExternalserver = 5,

        MfpandRelayServer = 6,

        Undefined = -1
    }
}
