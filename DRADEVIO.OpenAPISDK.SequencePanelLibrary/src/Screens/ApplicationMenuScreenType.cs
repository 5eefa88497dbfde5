/*
 * Menu screen codes with explicit values from 150 to 158; 157 is skipped here and is used by
 * PanelScreenType.OpenAPIApplication.
 */
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens {
  public enum ApplicationMenuScreenType {
    Copy                    = 150,
    ScanFax                 = 151,
    Box                     = 152,
    Browser                 = 153,
    ImagePanel              = 154,
    MyPanel                 = 155,
    ApplicationList         = 156,
    Fax                     = 158
  }
}
