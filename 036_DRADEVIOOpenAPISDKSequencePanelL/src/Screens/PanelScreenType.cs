namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens {
  public enum PanelScreenType {
    JobTicket       = 1,
    Authentication,
    Message,
    Category,
    CustomSetting,
    /// <summary>
    /// The explicit 7 leaves 6 unused; values after it count on from there.
    /// </summary>
    Directory       = 7,
    PrintObject,
    Bitmap,
    ServerStatus,
    MessageWithLink,
    OptionalCustomAuthentication,
    /// <summary>
    /// 99 sits apart; from 100, PanelDialog through UserRegistration run to 106, and
    /// OpenAPIApplication is fixed at 157.
    /// </summary>
    PanelApplicationMenu = 99,
    PanelDialog     = 100,
    BrowserReload,
    BoxSetting,
    ScanSetting,
    PrintSetting,
    JobList,
    UserRegistration,
    OpenAPIApplication = 157
    
  }
}
