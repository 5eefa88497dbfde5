/*
 * Split setting switch, InValid 1 or Valid 2, with Undefined = -1.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// 分割設定属性
    /// </summary>
    public enum ScanSeparateType
    {
        InValid = 1,

        Valid = 2,

        Undefined = -1
    }
}
