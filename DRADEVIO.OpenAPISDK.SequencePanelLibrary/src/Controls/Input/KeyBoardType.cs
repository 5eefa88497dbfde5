namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input {
  /// <summary>
  /// MFPLocation, value 1, is the default for the string controls.
  /// </summary>
  public enum KeyBoardType {
    MFPLocation   = 1,
    ASCII,
    AlphaNumeric,
    /// <summary>
    /// Keyboard for an address or path; the scan library's facade (037) leaves the element out for it.
    /// </summary>
    AddressPath
  }
}
