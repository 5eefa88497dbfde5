/*
 * Version information kinds, MFPCardVersion 1 and FunctionVersion 2, with Undefined = -1.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// バージョン情報属性
    /// </summary>
    public enum VersionInformationType
    {
        MFPCardVersion = 1,

        FunctionVersion = 2,

        Undefined = -1
    }
}
