namespace DRADEVIO.OpenAPISDK.CommonLibrary.Parameter
{
    /// <summary>
    /// フォト種類属性
    /// </summary>
    /// <remarks>値は Facade.ScanPhotoType と同じ</remarks>
    public enum PhotoType
    {
        PhotoPaper = 1,

        PrintedPhoto = 2
    }
}
