/*
 * Event kinds running from Other at 0 to UserRegistration at 4.
 */
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens {
  public enum PanelScreenEventType {
    Other = 0,
    Init,
    Authentication,
    PanelDialog,
    UserRegistration,
  }
}
