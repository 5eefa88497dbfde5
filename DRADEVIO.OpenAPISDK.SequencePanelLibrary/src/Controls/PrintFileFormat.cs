/*
 * Print formats; Undefine is -1, and Pcl through Xps run 1 to 7.
 */
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls {
  public enum PrintFileFormat {
    Undefine = -1,
    Pcl = 1,
    PostScript,
    Pclxl,
    Pdf,
    Tiff,
    Jpeg,
    Xps
  }
}
