namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input {
  /// <summary>
  /// MFPLocation, value 1, is the default for the string controls.
  /// </summary>
  public enum KeyBoardType {
    MFPLocation   = 1,
    ASCII,
    AlphaNumeric
  }
}
