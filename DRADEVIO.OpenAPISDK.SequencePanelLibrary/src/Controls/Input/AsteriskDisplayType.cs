/*
 * Two display choices for entered input: InputValue is 1, Asterisk 2.
 */
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input {
  public enum AsteriskDisplayType {
    InputValue = 1,
    Asterisk
  }
}
