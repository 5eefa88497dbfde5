/*
 * Lists six colour modes numbered 1 to 6.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Parameter
{
    /// <summary>
    /// カラー属性
    /// </summary>
    /// <remarks>値は Facade.ScanColorType と同じ</remarks>
    public enum Color
    {
        /// <summary>
        /// No member is 0, so a default value names none.
        /// </summary>
        FullColor = 1,

        Black = 2,

        BiColor = 3,

        GrayScale = 4,

        MonoColor = 5,

        AutoColor = 6
    }
}
