/*
 * Where an input is used; None is 0, and All 1 is the default.
 */
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input {
  public enum UsageType {
    None    = 0,
    All     = 1,
    Panal,
    Host
  }
}
