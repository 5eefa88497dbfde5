namespace DRADEVIO.OpenAPISDK.CommonLibrary.Parameter
{
    /// <summary>
    /// 印刷許可レベル属性
    /// </summary>
    /// <remarks>値は Facade.ScanPrintingAllowedLevelType と同じ</remarks>
    public enum PrintingAllowedLevel
    {
        DoNotAllow = 1,

        AllowLowResolution = 2,

        Allow = 3
    }
}
