/*
 * Scan color modes valued 1 to 6, FullColor through AutoColor, plus Undefined = -1 as the unknown
 * value.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// カラー属性
    /// </summary>
    public enum ScanColorType
    {
        FullColor = 1,

        Black = 2,

        BiColor = 3,

        GrayScale = 4,

        MonoColor = 5,

        AutoColor = 6,

        Undefined = -1
    }
}
