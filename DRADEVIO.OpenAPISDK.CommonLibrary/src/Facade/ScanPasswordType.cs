/*
 * Password kinds, EncryptedPassword 1 and AuthorizedPassword 2, with Undefined = -1.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// パスワード属性
    /// </summary>
    public enum ScanPasswordType
    {
        EncryptedPassword = 1,

        AuthorizedPassword = 2,

        Undefined = -1
    }
}
