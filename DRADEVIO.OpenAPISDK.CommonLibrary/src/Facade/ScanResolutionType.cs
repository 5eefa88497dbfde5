/*
 * Resolution choices stored as ordinals 1 to 5, so a value of 3 means Dpi300x300, not 3 dpi.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// 解像度属性
    /// </summary>
    public enum ScanResolutionType
    {
        Dpi200x100 = 1,

        Dpi200x200 = 2,

        Dpi300x300 = 3,

        Dpi400x400 = 4,

        Dpi600x600 = 5,

        Undefined = -1
    }
}
