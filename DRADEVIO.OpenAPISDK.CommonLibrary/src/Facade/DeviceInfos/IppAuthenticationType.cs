/*
 * IPP user authentication modes valued 1 to 3, with Undefined = -1 as the unknown value.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// IPPユーザ認証方式属性
    /// </summary>
    public enum IppAuthenticationType
    {
        RequestUserName = 1,

        Basic = 2,

        Digest = 3,

        Undefined = -1
    }
}
