/*
 * What an input stands for; None is 0, and Other 1 is the default.
 */
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input {
  public enum MeaningType {
    None         = 0,
    Other        = 1,
    UserName,
    UserPassword,
    Project,
    ProjectPassword,
    ServerName,
    GroupNo
  }
}
