/*
 * Declares the callback signatures used to raise the library's device-side and facade-level
 * events, together with the enumerations that configure IC-card polling, authentication, web
 * service access information and device communication. Every delegate except one follows the
 * (sender, EventArgs) pattern and returns nothing, so any number of handlers can be attached and
 * none of them can send a value back through the delegate. The enumerations carry explicit numeric
 * values, so their numbers, not their order in the source, are what conversions and comparisons
 * see.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary
{
    /// <summary>
    /// Base namespace delegates, each bound to its own EventArgs type; a handler can only be
    /// attached to an event whose delegate matches that type exactly.
    /// </summary>
    public delegate void AuthenticateEventHandler(object sender, AuthenticateEventArgs e);
    public delegate void CloseScreenEventHandler(object sender, CloseScreenEventArgs e);
    public delegate void ConfirmSettingEventHandler(object sender, ConfirmSettingEventArgs e);
    public delegate void ConfirmStartJobEventHandler(object sender, ConfirmStartJobEventArgs e);
    public delegate void ConnectEventHandler(object sender, ConnectEventArgs e);
    public delegate void DisconnectEventHandler(object sender, DisconnectEventArgs e);
    public delegate void GetApplicationConfigurationEventHandler(object sender, GetApplicationConfigurationEventArgs e);
    public delegate void GetControlDataEventHandler(object sender, GetControlDataEventArgs e);
    public delegate void GetDataEventHandler(object sender, GetDataEventArgs e);
    public delegate void GetScreenEventHandler(object sender, GetScreenEventArgs e);
    public delegate void JobStatusEventHandler(object sender, JobStatusEventArgs e);
    public delegate void NotifyCloseScreenEventHandler(object sender, NotifyCloseScreenEventArgs e);
    public delegate void NotifyScreenDataEventHandler(object sender, NotifyScreenDataEventArgs e);
    /// <summary>
    /// The only delegate here that returns a value and the only internal one; when a multicast
    /// instance has several handlers, the caller receives the bool from the last handler invoked.
    /// </summary>
    internal delegate bool SessionConfirmEventHandler(object sender, SessionConfirmEventArgs e);
}
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade
{
    /// <summary>
    /// Facade-level delegates, parallel to the base ones, each paired with a facade-specific
    /// EventArgs type.
    /// </summary>
    public delegate void ApplicationAuthenticateEventHandler(object sender, ApplicationAuthenticateEventArgs e);
    public delegate void ApplicationAuthenticateWithScreenEventHandler(object sender, ApplicationAuthenticateWithScreenEventArgs e);
    public delegate void AuthenticationScreenItemsRequestEventHandler(object sender, AuthenticationScreenItemsRequestEventArgs e);
    public delegate void BoxSettingScreenCloseEventHandler(object sender, BoxSettingScreenCloseEventArgs e);
    public delegate void CategoryScreenItemsRequestEventHandler(object sender, CategoryScreenItemsEventArgs e);
    public delegate void CustomSettingScreenItemsRequestEventHandler(object sender, CustomSettingScreenItemsRequestEventArgs e);
    public delegate void CustomSettingValidateEventArgsEventHandler(object sender, CustomSettingValidateEventArgs e);
    public delegate void ImageTransferSettingRequestEventHandler(object sender, ImageTransferSettingRequestEventArgs e);
    public delegate void InitialPanelScreenRequestEventHandler(object sender, InitialPanelScreenRequestEventArgs e);
    public delegate void InputControlValidateEventHandler(object sender, InputControlValidateEventArgs e);
    public delegate void JobStartConfirmEventHandler(object sender, JobStartConfirmEventArgs e);
    public delegate void JobStatusNotifyEventHandler(object sender, JobStatusNotifyEventArgs e);
    public delegate void JobTicketScreenItemsRequestEventHandler(object sender, JobTicketScreenItemsRequestEventArgs e);
    public delegate void MessageScreenItemsRequestEventHandler(object sender, MessageScreenItemsRequestEventArgs e);
    public delegate void PanelDialogCloseEventHandler(object sender, PanelDialogCloseEventArgs e);
    public delegate void PanelDialogItemsRequestEventHandler(object sender, PanelDialogItemsRequestEventArgs e);
    public delegate void PanelDialogRequestEventHandler(object sender, PanelDialogRequestEventArgs e);
    public delegate void PanelScreenRequestEventHandler(object sender, PanelScreenRequestEventArgs e);
    public delegate void PanelScreenValidateEventHandler(object sender, PanelScreenValidateEventArgs e);
    public delegate void ScanSettingScreenCloseEventHandler(object sender, ScanSettingScreenCloseEventArgs e);
    public delegate void SearchSelectionListItemsRequestEventHandler(object sender, SearchSelectionListItemsRequestEventArgs e);
    public delegate void SelectionListItemsRequestEventHandler(object sender, SelectionListItemsRequestEventArgs e);
    public delegate void SessionBeginEventHandler(object sender, SessionBeginEventArgs e);
    public delegate void SessionEndEventHandler(object sender, SessionEndEventArgs e);
    public delegate void StartJobResponseEventHandler(object sender, StartJobResponseEventArgs e);
    public delegate void WebServiceAccessInfoWithOptionalScreenEventHandler(object sender, WebServiceAccessInfoWithOptionalScreenEventArgs e);
    public delegate void WebServicesAccessInfoScreenItemsEventHandler(object sender, WebServicesAccessInfoScreenItemsEventArgs e);
}
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.AppRequests
{
    /// <summary>
    /// Start and Stop begin at 1, so default(ICCardStartStopPollingType) is 0, which matches none
    /// of the named members.
    /// </summary>
    public enum ICCardStartStopPollingType
    {
        Start = 1,
        Stop = 2,
        /// <summary>
        /// Sentinel with value -1 that sits outside the positive range of the named operations.
        /// </summary>
        Undefined = -1
    }
}
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests
{
    /// <summary>
    /// Values are not contiguous, so a cast from an int yields a named member only on an exact
    /// match; for example (AuthenticationDeviceCardType)10 is accepted by the language but has no
    /// name.
    /// </summary>
    public enum AuthenticationDeviceCardType
    {
        /// <summary>
        /// Zero, so an unassigned field of this type reads as NotUse.
        /// </summary>
        NotUse = 0,
        TypeA = 1,
        Mifare = 2,
        LEGIC = 3,
        FeliCa_IDm = 4,
        FeliCa_SSFC = 5,
        FeliCa_FCF_General = 6,
        FeliCa_FCF_Campus = 7,
        HID_Proximity = 8,
        HID_iCLASS = 9,
        Felica_Private = 12,
        EM4100_EM4102_RFID = 100,
        Indala = 103,
        HID_Proximity_1 = 104,
        HID_iCLASS_1 = 105,
        TypeA_1 = 112,
        /// <summary>
        /// Source order does not follow numeric order: this member is 143 while the next one is
        /// 113, which matters when sorting or iterating by value.
        /// </summary>
        FollowCardReaderSetting = 143,
        Extended = 113,
        AndroidTerminal = 114,
        Undefined = -1
    }
    /// <summary>
    /// No member is 0, so a default-initialized value of this type is unnamed.
    /// </summary>
    public enum AuthenticationType
    {
        Silent = 1,
        Custom = 2,
        OptionalCustom = 3
    }
    /// <summary>
    /// Numbered from 1 like AuthenticationType, so the default value 0 is also unnamed here.
    /// </summary>
    public enum WebServiceAccessInfoRequestType
    {
        NoAdditionalInfo = 1,
        RequiredFromAuthServer = 2,
        ShowInputScreen = 3
    }
}
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// Single is 0 and therefore the value a field of this type holds before it is assigned.
    /// </summary>
    public enum ReceiveFunctionVersionType
    {
        Single = 0,
        AnyFunctionVersion = 1
    }
    /// <summary>
    /// Each protocol takes its own bit, so several can be combined, for example Tls12 | Tls13 gives
    /// 8 | 16 = 24.
    /// </summary>
    [Flags]
    public enum SslProtocolType
    {
        /// <summary>
        /// Zero sets no bits, so HasFlag(SystemDefault) returns true for every value; testing for
        /// it needs an equality check instead.
        /// </summary>
        SystemDefault = 0,
        Ssl3 = 1 << 0,
        Tls = 1 << 1,
        Tls11 = 1 << 2,
        Tls12 = 1 << 3,
        Tls13 = 1 << 4
    }
}
