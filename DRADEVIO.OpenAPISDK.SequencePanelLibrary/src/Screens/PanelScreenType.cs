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
    OpenAPIApplication = 157,
    /// <summary>
    /// Other names the scan library's facade (037) uses for the types above.
    /// </summary>
    Scan = ScanSetting,
    SCAN_SETTING = ScanSetting,
    Storage = BoxSetting,
    BOX_SETTING = BoxSetting,
    Dialog = PanelDialog,
    MessageDialog = PanelDialog,
    Job = JobList,
    ScanBrowser = BrowserReload,
    Custom = CustomSetting,
    LoginDialog = Authentication,
    /// <summary>
    /// Types the facade only compares with; no screen class here carries them and the device
    /// sends no negative code, so they never match a received screen.
    /// </summary>
    ApplicationAuthentication = -2,
    MaintenanceDialog = -3,
    NormalScreen = -4,
    ScanWithoutsend = -5,
    SendScreen = -6
    
  }
}
