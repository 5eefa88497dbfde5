/*
 * Encryption method, Password 1 or DigitalID 2, with Undefined = -1 as the unknown value.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// 暗号化設定属性
    /// </summary>
    public enum ScanEncryptionType
    {
        /// <summary>パスワード</summary>
        Password = 1,

        /// <summary>電子署名</summary>
        DigitalID = 2,

        Undefined = -1
    }
}
