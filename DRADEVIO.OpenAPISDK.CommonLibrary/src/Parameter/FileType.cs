/*
 * Values 5 to 7 are unassigned, so casting those numbers, or the default 0, yields no named
 * member.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Parameter
{
    /// <summary>
    /// ファイル形式属性
    /// </summary>
    /// <remarks>値は Facade.ScanFileType と同じ</remarks>
    public enum FileType
    {
        Pdf = 1,

        CompactPdf = 2,

        Jpeg = 3,

        Tiff = 4,

        PPTX = 8,

        Docx = 9,

        Xlsx = 10,

        XPS = 11,

        CompactXPS = 12
    }
}
