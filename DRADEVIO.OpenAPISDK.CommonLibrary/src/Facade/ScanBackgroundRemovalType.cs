/*
 * Background removal mode, Auto 1 or Manual 2, with Undefined = -1 as the unknown value.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// 裏写り除去属性
    /// </summary>
    public enum ScanBackgroundRemovalType
    {
        /// <summary>オート</summary>
        Auto = 1,

        /// <summary>手動</summary>
        Manual = 2,

        Undefined = -1
    }
}
