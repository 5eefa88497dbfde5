namespace DRADEVIO.OpenAPISDK.CommonLibrary.Parameter
{
    /// <summary>
    /// 抽出属性
    /// </summary>
    /// <remarks>値は Facade.ScanExtractionType と同じ</remarks>
    public enum Extraction
    {
        DoNotAllow = 1,

        Allow = 2
    }
}
