namespace DRADEVIO.OpenAPISDK.CommonLibrary.Parameter
{
    /// <summary>
    /// 原稿サイズ属性
    /// </summary>
    /// <remarks>値は Facade.ScanSizeType と同じ</remarks>
    public enum ScanSize
    {
        Auto = 1,

        StandardSize = 2,

        PhotoSize = 3,

        CustomSize = 255
    }
}
