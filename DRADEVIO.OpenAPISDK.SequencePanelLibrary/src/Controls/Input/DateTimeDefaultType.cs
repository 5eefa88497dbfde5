/*
 * Two default-value choices for date entry: Empty is 1, SpecifiedFormat 2.
 */
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input {
  public enum DateTimeDefaultType {
    Empty             = 1,
    SpecifiedFormat
  }
}
