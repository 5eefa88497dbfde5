namespace DRADEVIO.OpenAPISDK.CommonLibrary.Parameter
{
    /// <summary>
    /// 裏写り除去属性
    /// </summary>
    /// <remarks>値は Facade.ScanBackgroundRemovalType と同じ</remarks>
    public enum BackgroundRemoval
    {
        Auto = 1,

        Manual = 2
    }
}
