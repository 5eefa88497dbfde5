namespace DRADEVIO.OpenAPISDK.CommonLibrary.Parameter
{
    /// <summary>
    /// 解像度属性
    /// </summary>
    /// <remarks>値は Facade.ScanResolutionType と同じ</remarks>
    public enum Resolution
    {
        Dpi200x100 = 1,

        Dpi200x200 = 2,

        Dpi300x300 = 3,

        Dpi400x400 = 4,

        Dpi600x600 = 5
    }
}
