/*
 * Two colour modes with codes starting at 1: Color 1, Mono 2.
 */
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls {
  public enum ColorType {
    Color = 1,
    Mono
  }
}
