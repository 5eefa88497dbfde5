/*
 * Edit states where None is 0 and the rest run 1 to 4.
 */
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input {
  public enum EditType {
    None      = 0,
    Show      = 1,
    Hide,
    Mandatory,
    Protect
  }
}
