namespace DRADEVIO.OpenAPISDK.CommonLibrary.Parameter
{
    /// <summary>
    /// 裏写り除去設定一覧属性
    /// </summary>
    /// <remarks>値は Facade.ScanBackgroundRemovalTypeListType と同じ</remarks>
    public enum BackgroundRemovalType
    {
        BleedRemoval = 1,

        DiscolorationAdjustment = 2
    }
}
