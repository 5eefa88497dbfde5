/*
 * Transfer protocols Ftp, WebDav, Email and SMB, valued 1 to 4, with Undefined = -1.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// 転送プロトコル属性
    /// </summary>
    public enum ScanTransferProtocolType
    {
        Ftp = 1,

        WebDav = 2,

        Email = 3,

        SMB = 4,

        Undefined = -1
    }
}
