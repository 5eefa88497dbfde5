/*
 * Density mode Auto 1 or Manual 2, numbered the same as ScanBackgroundRemovalType, with Undefined
 * = -1.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// 濃度属性
    /// </summary>
    public enum ScanDensityType
    {
        /// <summary>オート</summary>
        Auto = 1,

        /// <summary>手動</summary>
        Manual = 2,

        Undefined = -1
    }
}
