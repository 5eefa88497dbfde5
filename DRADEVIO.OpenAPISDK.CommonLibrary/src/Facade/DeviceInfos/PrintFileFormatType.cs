/*
 * Print file formats numbered 1 through 14 without gaps, plus Undefined = -1; since no member is
 * 0, default(PrintFileFormatType) matches no name.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// プリントファイル形式属性
    /// </summary>
    public enum PrintFileFormatType
    {
        Pcl5ce = 1,

        Pclxl = 2,

        PostScript = 3,

        Gdi = 4,

        Pdf = 5,

        Tiff = 6,

        Ppml = 7,

        Ipds = 8,

        Lpr = 9,

        Escp = 10,

        Installed = 11,

        Kcpdl = 12,

        Jpeg = 13,

        Xps = 14,

        Undefined = -1
    }
}
