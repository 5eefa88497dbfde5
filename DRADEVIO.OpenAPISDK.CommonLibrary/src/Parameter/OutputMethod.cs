namespace DRADEVIO.OpenAPISDK.CommonLibrary.Parameter
{
    /// <summary>
    /// OCR出力方法属性
    /// </summary>
    /// <remarks>値は Facade.ScanOcrOutputMethodType と同じ</remarks>
    public enum OutputMethod
    {
        TextPriority = 1,

        ImagePriority = 2,

        ImageAndText = 3,

        TextOnly = 4
    }
}
