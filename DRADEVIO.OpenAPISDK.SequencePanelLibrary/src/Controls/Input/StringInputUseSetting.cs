/*
 * Typing permission for search input; None is 0, and Allow 1 is the default.
 */
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input {
  public enum StringInputUseSetting {
    None = 0,
    Allow = 1,
    DoNotAllow
  }
}
