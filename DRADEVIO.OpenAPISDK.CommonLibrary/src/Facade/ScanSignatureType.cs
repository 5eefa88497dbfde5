/*
 * Signature algorithm choice, SHA1 1 or SHA256 2, with Undefined = -1.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// 署名アルゴリズム属性
    /// </summary>
    public enum ScanSignatureType
    {
        SHA1 = 1,

        SHA256 = 2,

        Undefined = -1
    }
}
