/*
 * Lists three application authentication modes, Silent, None and Custom, valued 1 to 3.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// アプリ認証方式
    /// </summary>
    public enum ApplicationAuthenticationType
    {
        Silent = 1,

        None = 2,

        Custom = 3
    }
}
