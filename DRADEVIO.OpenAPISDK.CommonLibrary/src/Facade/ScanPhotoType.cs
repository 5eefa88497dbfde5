/*
 * Photo kinds, PhotoPaper 1 or PrintedPhoto 2, with Undefined = -1.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// フォト種類属性
    /// </summary>
    public enum ScanPhotoType
    {
        PhotoPaper = 1,

        PrintedPhoto = 2,

        Undefined = -1
    }
}
