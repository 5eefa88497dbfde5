/*
 * Four binding choices numbered from 1: Automatic is 1, TopBinding 4.
 */
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls {
  public enum BindType {
    Automatic     = 1,
    LeftBinding,
    RightBinding,
    TopBinding
  }
}
