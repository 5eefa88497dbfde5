/*
 * Two input modes: NoScreenChange is 1, and ScreenChange 2 is the numeric default.
 */
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input {
  public enum InputType {
    NoScreenChange  = 1,
    ScreenChange
  }
}
