/*
 * Display states numbered 1 to 4; with no access modifier the enum is internal to this assembly.
 */
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings {
  enum ProtectType {
    NotDisplay      = 1,
    Protect,
    Grayout,
    NotProtect
  }
}
