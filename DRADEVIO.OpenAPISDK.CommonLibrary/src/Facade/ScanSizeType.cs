/*
 * Original size modes 1 to 3, with CustomSize at 255 and Undefined at -1, leaving 4 to 254
 * unnamed.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// 原稿サイズ属性
    /// </summary>
    public enum ScanSizeType
    {
        Auto = 1,

        StandardSize = 2,

        PhotoSize = 3,

        /// <summary>カスタムサイズ</summary>
        CustomSize = 255,

        Undefined = -1

    }
}
