/*
 * Sharpness levels; Undefined is -1, VeryLow to VeryHigh run 1 to 7, and None is 4.
 */
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings {
  public enum ScanSharpnessType {
    Undefined = -1,
    VeryLow = 1,
    Low,
    SlightlyLow,
    None,
    SlightlyHigh,
    High,
    VeryHigh
  }
}
