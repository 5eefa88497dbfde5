namespace DRADEVIO.OpenAPISDK.CommonLibrary.Parameter
{
    /// <summary>
    /// 分割設定属性
    /// </summary>
    /// <remarks>値は Facade.ScanSeparateType と同じ</remarks>
    public enum SeparateScanMode
    {
        InValid = 1,

        Valid = 2
    }
}
