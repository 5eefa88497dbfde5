/*
 * Button size choices numbered from 1: Large 1, Medium 2, Small 3.
 */
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls {
  public enum ButtonSize {
    Large = 1,
    Medium,
    Small
  }
}
