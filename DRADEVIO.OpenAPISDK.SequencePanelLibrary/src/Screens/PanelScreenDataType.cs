/*
 * Data kinds numbered 1 to 7, with PanelDialog at 100 and UserRegistration at 106, the same values
 * PanelScreenType uses.
 */
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens {
  public enum PanelScreenDataType {
    Category      = 1,
    JobTicket,
    Message,
    InputControl,
    Bitmap,
    Directory,
    PrintObject,
    PanelDialog     = 100,
    UserRegistration = 106
  }
}
