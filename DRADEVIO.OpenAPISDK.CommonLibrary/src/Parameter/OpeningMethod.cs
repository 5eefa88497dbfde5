namespace DRADEVIO.OpenAPISDK.CommonLibrary.Parameter
{
    /// <summary>
    /// 綴じ方法属性
    /// </summary>
    /// <remarks>値は Facade.ScanOpeningMethodType と同じ</remarks>
    public enum OpeningMethod
    {
        Left = 1,

        Right = 2
    }
}
