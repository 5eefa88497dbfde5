/*
 * Scan file formats, where 1 to 4 and 8 to 12 are named and 5, 6 and 7 have no member, plus
 * Undefined = -1.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// ファイル形式属性
    /// </summary>
    public enum ScanFileType
    {
        Pdf = 1,

        CompactPdf = 2,

        Jpeg = 3,

        Tiff = 4,

        PPTX = 8,

        Docx = 9,

        Xlsx = 10,

        XPS = 11,

        CompactXPS = 12,

        Undefined = -1
    }
}
