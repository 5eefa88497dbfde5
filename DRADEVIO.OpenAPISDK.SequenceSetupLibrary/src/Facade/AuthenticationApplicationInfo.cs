/*
 * Converts authentication application settings in both directions between this object's fields and
 * the DetailSetting tree from the SequenceSetupLibrary interface. ToDetailSetting() builds a new
 * DetailSetting from the current fields. Booleans become flag strings through OAPConvert.OFFON,
 * and numbers and enum values become decimal strings; screen and proxy parts go through
 * PanelConvert and ApplicationProxySetting. ToDetailSetting(DetailSetting) reverses this: it
 * copies a value only when its node is present and parses numeric strings back into ints and
 * enums, so absent nodes leave the current values as they are. ToLicenseInfo fills the inherited
 * LicenseInfo from a license record. Both conversion directions also read and write the inherited
 * EnableDefaultApplication and EnableMyPanel flags along with the fields declared here.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.UserConfigurationNS;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LicenseInfoNS;
using LicenseInfo = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LicenseInfoNS.LicenseInfo;
using System.Xml.Serialization;
using PanelConvert = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS.PanelConvert;
using ControlState = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Every property declared in this class carries XmlIgnore and every field is private, so XML
    /// serialization under this root name writes only members exposed by the base type; the
    /// settings held here reach other code only through the DetailSetting conversions.
    /// </summary>
    [XmlRoot("AuthApplicationSettingInfo")]
    public class AuthenticationApplicationInfo : AuthApplicationSettingInfo
    {
        #region field

        /// <summary>
        /// Endpoints for the primary and secondary authentication servers; each becomes its own
        /// PrimarySetting or SecondarySetting node, and a null reference leaves that node out of
        /// the built DetailSetting.
        /// </summary>
        AuthenticationServerSetting m_PrimaryServer;
        AuthenticationServerSetting m_SecondaryServer;
        ApplicationProxySetting m_ApplicationProxy;
        private bool m_DisplayConfirmationScreen;
        private bool m_EnableAuthentication;
        private bool m_EnableFunctionLimit;
        /// <summary>
        /// ToDetailSetting() reads AllowUserEdit from this field with no null check, so it relies
        /// on the constructor instance unless the property setter replaces it with another object.
        /// </summary>
        DefaultApplicationSetting m_DefaultApplication;
        /// <summary>
        /// ToDetailSetting() reads both edit flags here with no null check; the matching Enable
        /// flag for this node comes from the base class, not from this object.
        /// </summary>
        MyPanelSetting m_MyPanel;
        /// <summary>
        /// Enabled controls whether an interval is written; Interval is emitted only while Enabled
        /// is true.
        /// </summary>
        HeartBeatSetting m_HeartBeat;
        private bool m_EnableNetworkDeviceAuthentication;
        private bool m_EnableCounterNotify;
        /// <summary>
        /// Timing and format of counter notification; they reach the output only when
        /// m_EnableCounterNotify turns into the flag string "2".
        /// </summary>
        CounterNotifySetting m_CounterNotify;
        /// <summary>
        /// A LimitType with integer value zero makes ToDetailSetting() skip the whole
        /// CounterLimitSetting node; any other value writes it, including the display balance type
        /// read from CreditLimit.
        /// </summary>
        CounterLimitationSetting m_CounterLimit;
        /// <summary>
        /// Main authentication screen. ToDetailSetting(DetailSetting) replaces this reference with
        /// a new screen instead of updating the existing one, so references taken earlier stop
        /// tracking this object.
        /// </summary>
        AuthenticationScreen m_AuthenticationScreen;
        private bool m_CacheAuthenticationDeviceData;
        private bool m_EnableCacheFunction;
        /// <summary>
        /// The two messages here are emitted only while m_EnableCacheFunction is true; otherwise
        /// they stay in memory and are not written.
        /// </summary>
        private CacheMessageSetting m_CacheMessageSetting;
        private bool m_EnableSSO;
        private bool m_EnableLogoutNotification;
        private bool m_EnableAdminPrivilegeLoginUse;

        #endregion

        #region constructor

        /// <summary>
        /// Gives every reference field a fresh instance and sets every flag to false.
        /// ToDetailSetting(DetailSetting) writes into these instances directly, and the forward
        /// conversion reads several of them without null checks, so both depend on this
        /// initialisation unless a setter replaces them.
        /// </summary>
        public AuthenticationApplicationInfo()
            : base()
        {
            this.m_ApplicationProxy = new ApplicationProxySetting();
            this.m_AuthenticationScreen = new AuthenticationScreen();
            this.m_CacheAuthenticationDeviceData = false;
            this.m_CounterLimit = new CounterLimitationSetting();
            this.m_CounterNotify = new CounterNotifySetting();
            this.m_DefaultApplication = new DefaultApplicationSetting();
            this.m_DisplayConfirmationScreen = false;
            this.m_EnableAuthentication = false;
            this.m_EnableCounterNotify = false;
            this.m_EnableFunctionLimit = false;
            this.m_EnableNetworkDeviceAuthentication = false;
            this.m_MyPanel = new MyPanelSetting();
            this.m_HeartBeat = new HeartBeatSetting();
            this.m_PrimaryServer = new AuthenticationServerSetting();
            this.m_SecondaryServer = new AuthenticationServerSetting();
            this.m_EnableCacheFunction = false;
            this.m_CacheMessageSetting = new CacheMessageSetting();
            this.m_EnableSSO = false;
            this.m_EnableLogoutNotification = false;
            this.m_EnableAdminPrivilegeLoginUse = false;

        }

        #endregion

        #region publicmethod
        /// <summary>
        /// Builds a new DetailSetting on each call from the current field values; nothing is
        /// cached, so later field changes need another call to appear. Nodes are created in a fixed
        /// order: server settings, function flags, user configuration, heartbeat, counter
        /// management, counter limits, screen, proxy, caching, single sign-on, logout, admin login.
        /// </summary>
        public virtual DetailSetting ToDetailSetting()
        {

            // Authentication is created before anything else because every later step except the
            // proxy and single sign-on settings writes under it.
            DetailSetting detailSetting = new DetailSetting();
            detailSetting.Authentication = new Authentication();
            // AuthenticationOpenAPIProtocolSetting
            detailSetting.Authentication.AuthenticationOpenAPIProtocolSetting = new AuthenticationOpenAPIProtocolSetting();
            // A null primary server leaves PrimarySetting unset rather than failing; port and
            // timeout are written as decimal strings, for example PortNo 8080 becomes "8080".
            if (this.m_PrimaryServer != null)
            {
                detailSetting.Authentication.AuthenticationOpenAPIProtocolSetting.PrimarySetting = new PrimarySetting();
                detailSetting.Authentication.AuthenticationOpenAPIProtocolSetting.PrimarySetting.Address = this.m_PrimaryServer.Address;
                detailSetting.Authentication.AuthenticationOpenAPIProtocolSetting.PrimarySetting.PortNo = this.m_PrimaryServer.PortNo.ToString();
                detailSetting.Authentication.AuthenticationOpenAPIProtocolSetting.PrimarySetting.SslSetting = new SslSetting();
                // The SSL flag is set from the constant OFFON(true) and not from any member of the
                // server object, so every built PrimarySetting carries that same flag string.
                detailSetting.Authentication.AuthenticationOpenAPIProtocolSetting.PrimarySetting.SslSetting.Enable = OAPConvert.OFFON(true);
                detailSetting.Authentication.AuthenticationOpenAPIProtocolSetting.PrimarySetting.TimeOut = this.m_PrimaryServer.TimeOut.ToString();

                // Both null and empty URIs leave ConnectionDestinationURI unset on the node, so an
                // empty string is never written here.
                if (!string.IsNullOrEmpty(m_PrimaryServer.ConnectionDestinationURI))
                {
                    detailSetting.Authentication.AuthenticationOpenAPIProtocolSetting.PrimarySetting.ConnectionDestinationURI
                        = m_PrimaryServer.ConnectionDestinationURI;
                }

            }
            // Mirrors the primary block field for field, including the constant SSL flag and the
            // non-empty URI rule, and is skipped when m_SecondaryServer is null.
            if (this.m_SecondaryServer != null)
            {
                detailSetting.Authentication.AuthenticationOpenAPIProtocolSetting.SecondarySetting = new SecondarySetting();
                detailSetting.Authentication.AuthenticationOpenAPIProtocolSetting.SecondarySetting.Address = this.m_SecondaryServer.Address;
                detailSetting.Authentication.AuthenticationOpenAPIProtocolSetting.SecondarySetting.PortNo = this.m_SecondaryServer.PortNo.ToString();
                detailSetting.Authentication.AuthenticationOpenAPIProtocolSetting.SecondarySetting.SslSetting = new SslSetting();
                detailSetting.Authentication.AuthenticationOpenAPIProtocolSetting.SecondarySetting.SslSetting.Enable = OAPConvert.OFFON(true);
                detailSetting.Authentication.AuthenticationOpenAPIProtocolSetting.SecondarySetting.TimeOut = this.m_SecondaryServer.TimeOut.ToString();

                if (!string.IsNullOrEmpty(m_SecondaryServer.ConnectionDestinationURI))
                {
                    detailSetting.Authentication.AuthenticationOpenAPIProtocolSetting.SecondarySetting.ConnectionDestinationURI
                        = m_SecondaryServer.ConnectionDestinationURI;
                }
            }

            // AuthenticationFunction
            detailSetting.Authentication.AuthenticationFunction = new AuthenticationFunction();
            // DownloadType is always written from the constant OFFON(true), independent of any
            // field.
            detailSetting.Authentication.AuthenticationFunction.DownloadType = OAPConvert.OFFON(true);
            detailSetting.Authentication.AuthenticationFunction.Authentication = OAPConvert.OFFON(this.m_EnableAuthentication);
            detailSetting.Authentication.AuthenticationFunction.FunctionLimit = OAPConvert.OFFON(this.m_EnableFunctionLimit);
            detailSetting.Authentication.AuthenticationFunction.NetworkDeviceAuthentication = OAPConvert.OFFON(this.m_EnableNetworkDeviceAuthentication);
            detailSetting.Authentication.AuthenticationFunction.ConfirmationScreen = OAPConvert.OFFON(this.m_DisplayConfirmationScreen);
            // UserConfiguration
            detailSetting.Authentication.AuthenticationFunction.UserConfiguration = new UserConfiguration();
            // DefaultApplication
            detailSetting.Authentication.AuthenticationFunction.UserConfiguration.DefaultApplication = new DefaultApplication();
            // The permission to change the default application comes from this object's
            // DefaultApplication, while Enable on the next line comes from the inherited
            // EnableDefaultApplication flag.
            detailSetting.Authentication.AuthenticationFunction.UserConfiguration.DefaultApplication.ChangeDefaultApplication = OAPConvert.OFFON(this.m_DefaultApplication.AllowUserEdit);
            detailSetting.Authentication.AuthenticationFunction.UserConfiguration.DefaultApplication.Enable = OAPConvert.OFFON(base.EnableDefaultApplication);

            // MyPanel
            detailSetting.Authentication.AuthenticationFunction.UserConfiguration.MyPanel = new MyPanel();
            // As with DefaultApplication, the change permission comes from m_MyPanel and Enable
            // from the inherited EnableMyPanel flag.
            detailSetting.Authentication.AuthenticationFunction.UserConfiguration.MyPanel.ChangeMyPanel = OAPConvert.OFFON(this.m_MyPanel.AllowUserEdit);
            detailSetting.Authentication.AuthenticationFunction.UserConfiguration.MyPanel.Enable = OAPConvert.OFFON(base.EnableMyPanel);
            // section for v2.5
            detailSetting.Authentication.AuthenticationFunction.UserConfiguration.MyPanel.EntryProgramMemoryShortCut = OAPConvert.OFFON(this.m_MyPanel.AllowProgramMemoryShortcutEdit);

            // HeartBeatSetting
            detailSetting.Authentication.HeartBeatSetting = new IF.Common.DetailSettingNS.HeartBeatSetting();
            // The HeartBeatSetting node has already been created above, so a null m_HeartBeat
            // still yields a node, just with Enable and Interval left unset.
            if (this.m_HeartBeat != null)
            {
                detailSetting.Authentication.HeartBeatSetting.Enable = OAPConvert.OFFON(this.m_HeartBeat.Enabled);
                // The interval is written only when heartbeat is enabled; for example Enabled
                // false with Interval 30 writes no Interval, so reading that output back leaves
                // the existing interval untouched.
                if (this.m_HeartBeat.Enabled)
                {
                    detailSetting.Authentication.HeartBeatSetting.Interval = this.m_HeartBeat.Interval.ToString();
                }
            }
            // The flag string just produced also decides the next branch: CounterManagementSetting
            // is built only when it equals "2", and otherwise no counter management node is
            // emitted.
            detailSetting.Authentication.AuthenticationFunction.CounterManagement = OAPConvert.OFFON(this.m_EnableCounterNotify);
            if (detailSetting.Authentication.AuthenticationFunction.CounterManagement == "2")
            {
                detailSetting.Authentication.CounterManagementSetting = new CounterManagementSetting();
                // Timing is written as the enum's underlying integer; for example a member with
                // value 1 becomes "1".
                detailSetting.Authentication.CounterManagementSetting.NotifyTiming = ((int)this.m_CounterNotify.NotifyTiming).ToString();
                // The notification format is written only for JobComplete timing; for any other
                // timing CounterNotificationFormat stays unset.
                if (m_CounterNotify.NotifyTiming == CounterNotifyTimingType.JobComplete)
                {
                    detailSetting.Authentication.CounterManagementSetting.CounterNotificationFormat = ((int)this.m_CounterNotify.SpecialUserCounterNotification).ToString();
                }
            }

            // CounterLimitationSetting
            if ((int)m_CounterLimit.LimitType == 0)
            {
                // A limit type whose integer value is zero writes only the off-style CounterLimit
                // flag and builds no CounterLimitSetting node.
                detailSetting.Authentication.AuthenticationFunction.CounterLimit = OAPConvert.OFFON(false);
            }
            else
            {
                // Any non-zero limit type turns the CounterLimit flag on and builds the settings
                // node, with LimitType written as its integer string.
                detailSetting.Authentication.AuthenticationFunction.CounterLimit = OAPConvert.OFFON(true);
                detailSetting.Authentication.CounterLimitSetting = new CounterLimitSetting();
                detailSetting.Authentication.CounterLimitSetting.LimitType = ((int)m_CounterLimit.LimitType).ToString();
                detailSetting.Authentication.CounterLimitSetting.JobDelete = new JobDelete();
                // DeleteType is first set from AutoDeleteOverflowJobs and may be overwritten just
                // below.
                detailSetting.Authentication.CounterLimitSetting.JobDelete.DeleteType = OAPConvert.OFFON(m_CounterLimit.AutoDeleteOverflowJobs);
                // A non-zero expiry time writes DeleteTime and forces DeleteType to "3", whatever
                // AutoDeleteOverflowJobs produced; for example AutoDeleteOverflowJobs false with
                // JobExpiryTime 24 yields DeleteTime "24" and DeleteType "3".
                if (m_CounterLimit.JobExpiryTime != 0)
                {
                    detailSetting.Authentication.CounterLimitSetting.JobDelete.DeleteTime = m_CounterLimit.JobExpiryTime.ToString();
                    detailSetting.Authentication.CounterLimitSetting.JobDelete.DeleteType = "3";
                }

                // Balance display, off-hook quick send and the account map timing node are written
                // only for the Credit limit type; the fax account map timing is always set from
                // OFFON(false).
                if (m_CounterLimit.LimitType == LimitType.Credit)
                {
                    detailSetting.Authentication.CounterLimitSetting.DisplayBalance = OAPConvert.OFFON(m_CounterLimit.CreditLimit.DisplayBalance.Enable);
                    detailSetting.Authentication.CounterLimitSetting.OffHookQuickSendType = OAPConvert.OFFON(m_CounterLimit.CreditLimit.EnableOffHookQuickSendType);

                    detailSetting.Authentication.CounterLimitSetting.AccountMapNotifyTiming = new AccountMapNotifyTiming();
                    detailSetting.Authentication.CounterLimitSetting.AccountMapNotifyTiming.FaxAccountMapNotifyTiming = OAPConvert.OFFON(false);
                }

                // This runs for every non-zero limit type, not only Credit, so CreditLimit and its
                // DisplayBalance must be non-null whenever a limit is set.
                detailSetting.Authentication.CounterLimitSetting.DisplayBalanceType = ((int)m_CounterLimit.CreditLimit.DisplayBalance.DisplayBalanceType).ToString();
            }

            // AuthenticationScreen
            if (this.m_AuthenticationScreen != null)
            {
                // The language code is written as its integer string. The four PanelConvert calls
                // that follow each take the same screen object and produce the control list,
                // control states, screen and screen parts list that ToDetailSetting(DetailSetting)
                // later reassembles by matching IDs.
                detailSetting.Authentication.Langcode = ((int)m_AuthenticationScreen.LangCode).ToString();

                // AuthenticationScreen
                detailSetting.Authentication.AuthenticationControlList = PanelConvert.ToAuthenticationControlList(m_AuthenticationScreen);

                // ControlStateList
                detailSetting.Authentication.ControlStateList = PanelConvert.ToControlStateList(m_AuthenticationScreen);

                // Screen
                detailSetting.Authentication.Screen = PanelConvert.ToScreen(m_AuthenticationScreen);

                // ScreenParts(List)
                detailSetting.Authentication.ScreenPartsList = PanelConvert.ToScreenPartsList(m_AuthenticationScreen);
            }
            // ApplicationProxySetting
            detailSetting.ApplicationProxySetting = this.m_ApplicationProxy.ToApplicationProxySetting();

            // The device data caching flag is always emitted, including when false.
            detailSetting.Authentication.ExtAuthDeviceReadData = new ExtAuthDeviceReadData()
            {
                Enable = OAPConvert.OFFON(this.m_CacheAuthenticationDeviceData)
            };

            // CacheFunction is always created with its Enable flag, so readers can count on the
            // node being present.
            detailSetting.Authentication.CacheFunction = new CacheFunction()
            {
                Enable = OAPConvert.OFFON(this.m_EnableCacheFunction)
            };

            // Messages are written only when the cache function is enabled and
            // m_CacheMessageSetting is non-null; with caching disabled the stored messages are
            // left out, even when they are set.
            if (this.m_CacheMessageSetting != null && this.m_EnableCacheFunction == true)
            {
                detailSetting.Authentication.CacheFunction.CacheMessageSetting = new IF.Common.DetailSettingNS.CacheMessageSetting();
                detailSetting.Authentication.CacheFunction.CacheMessageSetting.AuthenticationTopScreenSetting = new AuthenticationTopScreenSetting();
                detailSetting.Authentication.CacheFunction.CacheMessageSetting.AuthenticationTopScreenSetting.Message = this.m_CacheMessageSetting.AuthenticationTopScreenMessage;
                detailSetting.Authentication.CacheFunction.CacheMessageSetting.AttentionSetting = new AttentionSetting();
                detailSetting.Authentication.CacheFunction.CacheMessageSetting.AttentionSetting.Message = this.m_CacheMessageSetting.AttentionSettingMessage;
            }

            // Single sign-on sits on the DetailSetting itself, not under Authentication.
            detailSetting.SingleSignOnSetting = new SingleSignOnSetting();
            detailSetting.SingleSignOnSetting.Enable = OAPConvert.OFFON(this.m_EnableSSO);

            // LogoutNotificationSetting is a plain flag string, while the admin login setting
            // below is wrapped in its own node with an Enable member.
            detailSetting.Authentication.LogoutNotificationSetting = OAPConvert.OFFON(this.m_EnableLogoutNotification);

            detailSetting.Authentication.AdminPrivilegeLoginUseSetting = new AdminPrivilegeLoginUseSetting();
            detailSetting.Authentication.AdminPrivilegeLoginUseSetting.Enable = OAPConvert.OFFON(this.m_EnableAdminPrivilegeLoginUse);
            // The caller owns the returned tree; it shares no node objects with this instance
            // apart from any that the PanelConvert and proxy conversions might return.
            return detailSetting;
        }

        /// <summary>
        /// Copies a license record into the inherited LicenseInfo object, which must already exist.
        /// A null source only sets Enabled to false and keeps the other license values; a non-null
        /// source sets Enabled and copies each code that is non-null, so null codes in the source
        /// keep their previous values.
        /// </summary>
        public void ToLicenseInfo(LicenseInfo source)
        {
            if (source == null)
            {
                this.LicenseInfo.Enabled = false;
            }
            else
            {
                LicenseInfo.Enabled = true;

                if (source.ApplicationCode != null)
                {
                    LicenseInfo.ApplicationCode = source.ApplicationCode;
                }

                if (source.IndexCode != null)
                {
                    LicenseInfo.IndexCode = source.IndexCode;
                }

                if (source.RegionCode != null)
                {
                    LicenseInfo.RegionCode = source.RegionCode;
                }

                if (source.VendorCode != null)
                {
                    LicenseInfo.VendorCode = source.VendorCode;
                }

                // Parses the expiry with an exact pattern and the invariant culture; a string that
                // does not match leaves ExpirationDate as it was, with no exception.
                if (source.ExpireDate != null)
                {
                    //"yyyyMMdd'T'HHmmss'Z'"
                    DateTime expireDate;
                    // With DateTimeStyles.None the trailing Z is matched only as a literal
                    // character, so the parsed value has DateTimeKind.Unspecified and no time zone
                    // conversion is applied.
                    if (DateTime.TryParseExact(source.ExpireDate, "yyyyMMdd'T'HHmmss'Z'", System.Globalization.DateTimeFormatInfo.InvariantInfo, System.Globalization.DateTimeStyles.None, out expireDate))
                    {
                        this.LicenseInfo.ExpirationDate = expireDate;
                    }
                }
            }
        }

        /// <summary>
        /// Loads the fields from a DetailSetting. A null argument throws
        /// SDKLibraryArgumentNullException. Each value is applied only when its node and string are
        /// present, so a partial tree updates only what it contains. Parsing uses int.Parse and
        /// Convert.ToInt32, which throw on non-numeric or out-of-range text; fields assigned before
        /// such a throw keep their new values.
        /// </summary>
        public virtual void ToDetailSetting(DetailSetting source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }
            else
            {
                // With no Authentication node, only the proxy and single sign-on settings further
                // down are applied.
                if (source.Authentication != null)
                {
                    // AuthenticationApplicationInfo
                    if (source.Authentication.AuthenticationOpenAPIProtocolSetting != null)
                    {
                        // PrimarySetting
                        if (source.Authentication.AuthenticationOpenAPIProtocolSetting.PrimarySetting != null)
                        {
                            // Writes into the existing m_PrimaryServer instance, which must be
                            // non-null. Address is copied even when null, while port and timeout
                            // are parsed only when present; for example PortNo "443" becomes 443,
                            // and "abc" throws FormatException.
                            this.m_PrimaryServer.Address = source.Authentication.AuthenticationOpenAPIProtocolSetting.PrimarySetting.Address;
                            if (source.Authentication.AuthenticationOpenAPIProtocolSetting.PrimarySetting.PortNo != null)
                            {
                                this.m_PrimaryServer.PortNo = int.Parse(source.Authentication.AuthenticationOpenAPIProtocolSetting.PrimarySetting.PortNo);
                            }
                            if (source.Authentication.AuthenticationOpenAPIProtocolSetting.PrimarySetting.TimeOut != null)
                            {
                                this.m_PrimaryServer.TimeOut = int.Parse(source.Authentication.AuthenticationOpenAPIProtocolSetting.PrimarySetting.TimeOut);
                            }

                            // The URI is copied without a null check, so a tree without one clears
                            // the stored URI. The forward direction, in contrast, leaves out empty
                            // URIs.
                            this.m_PrimaryServer.ConnectionDestinationURI
                                = source.Authentication.AuthenticationOpenAPIProtocolSetting.PrimarySetting.ConnectionDestinationURI;
                        }
                        // SecondarySetting
                        if (source.Authentication.AuthenticationOpenAPIProtocolSetting.SecondarySetting != null)
                        {
                            // Same rules as the primary block: Address and URI are always copied,
                            // and port and timeout are parsed only when present.
                            this.m_SecondaryServer.Address = source.Authentication.AuthenticationOpenAPIProtocolSetting.SecondarySetting.Address;
                            if (source.Authentication.AuthenticationOpenAPIProtocolSetting.SecondarySetting.PortNo != null)
                            {
                                this.m_SecondaryServer.PortNo = int.Parse(source.Authentication.AuthenticationOpenAPIProtocolSetting.SecondarySetting.PortNo);
                            }
                            if (source.Authentication.AuthenticationOpenAPIProtocolSetting.SecondarySetting.TimeOut != null)
                            {
                                this.m_SecondaryServer.TimeOut = int.Parse(source.Authentication.AuthenticationOpenAPIProtocolSetting.SecondarySetting.TimeOut);
                            }

                            this.m_SecondaryServer.ConnectionDestinationURI
                                = source.Authentication.AuthenticationOpenAPIProtocolSetting.SecondarySetting.ConnectionDestinationURI;
                        }
                    }

                    // AuthenticationFunction
                    if (source.Authentication.AuthenticationFunction != null)
                    {
                        // Each function flag is converted from its string by the string overload
                        // of OFFON and is applied only when the string is non-null.
                        if (source.Authentication.AuthenticationFunction.Authentication != null)
                        {
                            this.m_EnableAuthentication = OAPConvert.OFFON(source.Authentication.AuthenticationFunction.Authentication);
                        }

                        if (source.Authentication.AuthenticationFunction.FunctionLimit != null)
                        {
                            this.m_EnableFunctionLimit = OAPConvert.OFFON(source.Authentication.AuthenticationFunction.FunctionLimit);
                        }

                        if (source.Authentication.AuthenticationFunction.NetworkDeviceAuthentication != null)
                        {
                            this.m_EnableNetworkDeviceAuthentication = OAPConvert.OFFON(source.Authentication.AuthenticationFunction.NetworkDeviceAuthentication);
                        }

                        if (source.Authentication.AuthenticationFunction.ConfirmationScreen != null)
                        {
                            this.m_DisplayConfirmationScreen = OAPConvert.OFFON(source.Authentication.AuthenticationFunction.ConfirmationScreen);
                        }

                        if (source.Authentication.AuthenticationFunction.UserConfiguration != null)
                        {
                            // DefaultApplication
                            if (source.Authentication.AuthenticationFunction.UserConfiguration.DefaultApplication != null)
                            {
                                if (source.Authentication.AuthenticationFunction.UserConfiguration.DefaultApplication.Enable != null)
                                {
                                    // The Enable flags for the default application and MyPanel go
                                    // to the inherited base properties, and the change permissions
                                    // go to this object's setting instances.
                                    base.EnableDefaultApplication = OAPConvert.OFFON(source.Authentication.AuthenticationFunction.UserConfiguration.DefaultApplication.Enable);
                                }
                                if (source.Authentication.AuthenticationFunction.UserConfiguration.DefaultApplication.ChangeDefaultApplication != null)
                                {
                                    this.m_DefaultApplication.AllowUserEdit = OAPConvert.OFFON(source.Authentication.AuthenticationFunction.UserConfiguration.DefaultApplication.ChangeDefaultApplication);
                                }
                            }

                            // MyPanel
                            if (source.Authentication.AuthenticationFunction.UserConfiguration.MyPanel != null)
                            {
                                if (source.Authentication.AuthenticationFunction.UserConfiguration.MyPanel.ChangeMyPanel != null)
                                {
                                    this.m_MyPanel.AllowUserEdit = OAPConvert.OFFON(source.Authentication.AuthenticationFunction.UserConfiguration.MyPanel.ChangeMyPanel);
                                }

                                if (source.Authentication.AuthenticationFunction.UserConfiguration.MyPanel.Enable != null)
                                {
                                    base.EnableMyPanel = OAPConvert.OFFON(source.Authentication.AuthenticationFunction.UserConfiguration.MyPanel.Enable);
                                }
                                // section for v2.5
                                if (source.Authentication.AuthenticationFunction.UserConfiguration.MyPanel.EntryProgramMemoryShortCut != null)
                                {
                                    // Reads back the program memory shortcut flag that the forward
                                    // conversion writes from AllowProgramMemoryShortcutEdit.
                                    this.m_MyPanel.AllowProgramMemoryShortcutEdit = OAPConvert.OFFON(source.Authentication.AuthenticationFunction.UserConfiguration.MyPanel.EntryProgramMemoryShortCut);
                                }
                            }
                        }

                        // Heartbeat is read only inside the AuthenticationFunction block, so a
                        // tree with HeartBeatSetting but no AuthenticationFunction leaves
                        // m_HeartBeat unchanged. Convert.ToInt32 throws FormatException on a
                        // non-numeric interval.
                        if (source.Authentication.HeartBeatSetting != null)
                        {
                            if (source.Authentication.HeartBeatSetting.Enable != null)
                            {
                                this.m_HeartBeat.Enabled = OAPConvert.OFFON(source.Authentication.HeartBeatSetting.Enable);
                            }
                            if (source.Authentication.HeartBeatSetting.Interval != null)
                            {
                                this.m_HeartBeat.Interval = Convert.ToInt32(source.Authentication.HeartBeatSetting.Interval);
                            }
                        }

                        if (source.Authentication.AuthenticationFunction.CounterManagement != null)
                        {
                            // CounterManagement updates only the enable flag; timing and format
                            // come from the separate CounterManagementSetting node below.
                            this.m_EnableCounterNotify = OAPConvert.OFFON(source.Authentication.AuthenticationFunction.CounterManagement);
                        }
                    }


                    // CounterManagementSetting
                    if (source.Authentication.CounterManagementSetting != null)
                    {
                        // The parsed integer is cast to the enum without a range check, so a
                        // number outside the defined members is still stored, as an undefined enum
                        // value.
                        if (source.Authentication.CounterManagementSetting.NotifyTiming != null)
                        {
                            this.m_CounterNotify.NotifyTiming = (CounterNotifyTimingType)int.Parse(source.Authentication.CounterManagementSetting.NotifyTiming);
                        }

                        if (source.Authentication.CounterManagementSetting.CounterNotificationFormat != null)
                        {
                            this.m_CounterNotify.SpecialUserCounterNotification = (SpecialUserCounterNotificationType)int.Parse(source.Authentication.CounterManagementSetting.CounterNotificationFormat);
                        }
                    }

                    // CounterLimitSetting
                    if (source.Authentication.CounterLimitSetting != null)
                    {
                        if (source.Authentication.CounterLimitSetting.LimitType != null)
                        {
                            // As with notify timing, the integer is cast to LimitType unchecked; a
                            // value of zero later makes the forward conversion skip the limit
                            // node.
                            this.m_CounterLimit.LimitType = (LimitType)int.Parse(source.Authentication.CounterLimitSetting.LimitType);
                        }

                        if (source.Authentication.CounterLimitSetting.JobDelete != null)
                        {
                            if (source.Authentication.CounterLimitSetting.JobDelete.DeleteType != null)
                            {
                                // DeleteType is turned back into a boolean through OFFON, and
                                // DeleteTime is parsed separately into JobExpiryTime.
                                this.m_CounterLimit.AutoDeleteOverflowJobs = OAPConvert.OFFON(source.Authentication.CounterLimitSetting.JobDelete.DeleteType);
                            }

                            if (source.Authentication.CounterLimitSetting.JobDelete.DeleteTime != null)
                            {
                                this.m_CounterLimit.JobExpiryTime = int.Parse(source.Authentication.CounterLimitSetting.JobDelete.DeleteTime);
                            }
                        }

                        if (source.Authentication.CounterLimitSetting.DisplayBalance != null)
                        {
                            // The credit fields are read whenever present, whatever LimitType the
                            // tree holds, and are written into the existing CreditLimit and
                            // DisplayBalance objects.
                            this.m_CounterLimit.CreditLimit.DisplayBalance.Enable = OAPConvert.OFFON(source.Authentication.CounterLimitSetting.DisplayBalance);
                        }

                        if (source.Authentication.CounterLimitSetting.DisplayBalanceType != null)
                        {
                            this.m_CounterLimit.CreditLimit.DisplayBalance.DisplayBalanceType = (DisplayBalanceType)int.Parse(source.Authentication.CounterLimitSetting.DisplayBalanceType);
                        }

                        if (source.Authentication.CounterLimitSetting.OffHookQuickSendType != null)
                        {
                            this.m_CounterLimit.CreditLimit.EnableOffHookQuickSendType = OAPConvert.OFFON(source.Authentication.CounterLimitSetting.OffHookQuickSendType);
                        }
                    }

                    // AuthenticationScreen
                    if (source.Authentication.Screen != null)
                    {
                        // A new screen replaces the current one, so controls, parameter screens
                        // and devices from the old screen are discarded rather than merged.
                        // Everything below in this block fills the new screen.
                        this.m_AuthenticationScreen = PanelConvert.ToAuthenticationScreen(source.Authentication.Screen);

                        // Langcode
                        if (source.Authentication.Langcode != null)
                        {
                            m_AuthenticationScreen.LangCode = (LangCode)int.Parse(source.Authentication.Langcode);
                        }
                        else
                        {
                            // A missing Langcode sets Transeration instead of keeping the screen's
                            // previous language.
                            m_AuthenticationScreen.LangCode = LangCode.Transeration;
                        }

                        // InputControl
                        if (source.Authentication.AuthenticationControlList != null && source.Authentication.AuthenticationControlList.Control != null)
                        {
                            // no ScreenPartsList
                            if (source.Authentication.ScreenPartsList == null)
                            {
                                // Without a ScreenPartsList, every control in the list becomes an
                                // input control of the main screen, in list order.
                                foreach (Control control in source.Authentication.AuthenticationControlList.Control)
                                {
                                    m_AuthenticationScreen.InputControls.Add(PanelConvert.ToInputControl(control));
                                }
                            }
                            else if (source.Authentication.ScreenPartsList.ScreenParts != null)
                            {
                                // With a ScreenPartsList, controls are spread out by ID: for
                                // example, a part whose ID equals the main screen ID and which
                                // lists controls A and B puts A and B on the main screen. Controls
                                // that no part references are dropped, and a ScreenPartsList whose
                                // ScreenParts is null adds no controls at all.
                                foreach (ScreenParts screenParts in source.Authentication.ScreenPartsList.ScreenParts)
                                {
                                    if (screenParts != null)
                                    {
                                        // main screen
                                        if (screenParts.ID == m_AuthenticationScreen.ID)
                                        {
                                            // Controls are added in the order of the part's
                                            // control references, and every list control with a
                                            // matching ID is converted; a control referenced twice
                                            // is converted twice into separate InputControl
                                            // objects.
                                            if (screenParts.ScreenPartsControlList != null && screenParts.ScreenPartsControlList.ScreenPartsControl != null)
                                            {
                                                foreach (ScreenPartsControl screenPartsControl in screenParts.ScreenPartsControlList.ScreenPartsControl)
                                                {
                                                    foreach (Control control in source.Authentication.AuthenticationControlList.Control)
                                                    {
                                                        if (screenPartsControl.ID == control.ID)
                                                        {
                                                            m_AuthenticationScreen.InputControls.Add(PanelConvert.ToInputControl(control));
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        // other screens
                                        else
                                        {
                                            // Every part whose ID differs from the main screen
                                            // becomes its own parameter screen that takes the main
                                            // screen's language code; it is added below even when
                                            // it has no matching controls.
                                            AnyParameterInputScreen screen = PanelConvert.ToAnyParameterInputScreen(screenParts);
                                            screen.LangCode = m_AuthenticationScreen.LangCode;

                                            if (screenParts.ScreenPartsControlList != null && screenParts.ScreenPartsControlList.ScreenPartsControl != null)
                                            {
                                                foreach (ScreenPartsControl screenPartsControl in screenParts.ScreenPartsControlList.ScreenPartsControl)
                                                {
                                                    foreach (Control control in source.Authentication.AuthenticationControlList.Control)
                                                    {
                                                        if (screenPartsControl.ID == control.ID)
                                                        {
                                                            screen.InputControls.Add(PanelConvert.ToInputControl(control));
                                                        }
                                                    }
                                                }
                                            }
                                            m_AuthenticationScreen.AnyParameterInputScreens.Add(screen);
                                        }
                                    }
                                }
                            }
                        }

                        // ControlsStateList
                        if (source.Authentication.ControlStateList != null && source.Authentication.ControlStateList.ControlState != null)
                        {
                            // Must run after the controls are distributed above, because disused
                            // and must-use entries are resolved against the input controls already
                            // on the screens. Entries without an AuthenticationDevice are skipped.
                            foreach (ControlState controlState in source.Authentication.ControlStateList.ControlState)
                            {
                                if (controlState != null && controlState.AuthenticationDevice != null)
                                {
                                    AuthenticationDeviceSetting authenticationDevice = new AuthenticationDeviceSetting();
                                    // The source names FwVersion and SerialNum map to
                                    // FirmwareVersion and SerialNumber.
                                    authenticationDevice.Product = controlState.AuthenticationDevice.Product;
                                    authenticationDevice.FirmwareVersion = controlState.AuthenticationDevice.FwVersion;
                                    authenticationDevice.Manufacturer = controlState.AuthenticationDevice.Manufacturer;
                                    authenticationDevice.SerialNumber = controlState.AuthenticationDevice.SerialNum;

                                    // The lists receive the same InputControl instances that the
                                    // screens hold, not copies, so changing a control through a
                                    // device list also changes it on its screen.
                                    if (controlState != null && controlState.State != null && controlState.State.DisusedControlList != null && controlState.State.DisusedControlList.Control != null)
                                    {
                                        foreach (Control control in controlState.State.DisusedControlList.Control)
                                        {
                                            // Disused and must-use controls are matched by ID
                                            // against the input controls of the main screen and of
                                            // the other parameter screens, as they are written.
                                            foreach (InputControl inputControl in m_AuthenticationScreen.InputControls)
                                            {
                                                if (control.ID == inputControl.ID)
                                                {
                                                    authenticationDevice.DisusedInputControls.Add(inputControl);
                                                }
                                            }
                                            foreach (AnyParameterInputScreen inputScreen in m_AuthenticationScreen.AnyParameterInputScreens)
                                            {
                                                foreach (InputControl inputControl in inputScreen.InputControls)
                                                {
                                                    if (control.ID == inputControl.ID)
                                                    {
                                                        authenticationDevice.DisusedInputControls.Add(inputControl);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    // Must-use controls are resolved the same way; a control ID
                                    // found on more than one screen is added once per match.
                                    if (controlState != null && controlState.State != null && controlState.State.MustControlList != null && controlState.State.MustControlList.Control != null)
                                    {
                                        foreach (Control control in controlState.State.MustControlList.Control)
                                        {
                                            foreach (InputControl inputControl in m_AuthenticationScreen.InputControls)
                                            {
                                                if (control.ID == inputControl.ID)
                                                {
                                                    authenticationDevice.MustInputControls.Add(inputControl);
                                                }
                                            }
                                            foreach (AnyParameterInputScreen inputScreen in m_AuthenticationScreen.AnyParameterInputScreens)
                                            {
                                                foreach (InputControl inputControl in inputScreen.InputControls)
                                                {
                                                    if (control.ID == inputControl.ID)
                                                    {
                                                        authenticationDevice.MustInputControls.Add(inputControl);
                                                    }
                                                }
                                            }
                                        }
                                    }

                                    // The device is added even when neither control list matched
                                    // anything.
                                    m_AuthenticationScreen.AuthenticationDevices.Add(authenticationDevice);
                                }
                            }
                        }
                    }

                    if (source.Authentication.ExtAuthDeviceReadData != null)
                    {
                        if (source.Authentication.ExtAuthDeviceReadData.Enable != null)
                        {
                            // Read outside the AuthenticationFunction block, so it applies
                            // whenever the node and its Enable string are present.
                            this.m_CacheAuthenticationDeviceData = OAPConvert.OFFON(source.Authentication.ExtAuthDeviceReadData.Enable);
                        }
                    }

                    if (source.Authentication.CacheFunction != null)
                    {
                        if (source.Authentication.CacheFunction.Enable != null)
                        {
                            // The messages below are loaded whenever present, even when the enable
                            // flag read here is off; they are only filtered out again on output.
                            this.m_EnableCacheFunction = OAPConvert.OFFON(source.Authentication.CacheFunction.Enable);
                        }
                        if (source.Authentication.CacheFunction.CacheMessageSetting != null)
                        {
                            if (source.Authentication.CacheFunction.CacheMessageSetting.AuthenticationTopScreenSetting != null)
                            {
                                this.m_CacheMessageSetting.AuthenticationTopScreenMessage = source.Authentication.CacheFunction.CacheMessageSetting.AuthenticationTopScreenSetting.Message;
                            }
                            if (source.Authentication.CacheFunction.CacheMessageSetting.AttentionSetting != null)
                            {
                                this.m_CacheMessageSetting.AttentionSettingMessage = source.Authentication.CacheFunction.CacheMessageSetting.AttentionSetting.Message;
                            }

                        }
                    }

                }

                // ApplicationProxySetting
                if (source.ApplicationProxySetting != null)
                {
                    // The proxy instance updates itself from the node; m_ApplicationProxy must be
                    // non-null here.
                    this.m_ApplicationProxy.ToApplicationProxySetting(source.ApplicationProxySetting);
                }

                if (source.SingleSignOnSetting != null)
                {
                    if (source.SingleSignOnSetting.Enable != null)
                    {
                        // Single sign-on is read from the top level, so it applies even when the
                        // tree has no Authentication node.
                        this.m_EnableSSO = OAPConvert.OFFON(source.SingleSignOnSetting.Enable);
                    }
                }

                // These checks repeat the Authentication null test because they sit outside the
                // earlier Authentication block.
                if (source.Authentication != null &&
                    source.Authentication.LogoutNotificationSetting != null)
                {
                    this.m_EnableLogoutNotification = OAPConvert.OFFON(source.Authentication.LogoutNotificationSetting);
                }
                if (source.Authentication != null &&
                    source.Authentication.AdminPrivilegeLoginUseSetting != null &&
                    source.Authentication.AdminPrivilegeLoginUseSetting.Enable != null)
                {
                    this.m_EnableAdminPrivilegeLoginUse = OAPConvert.OFFON(source.Authentication.AdminPrivilegeLoginUseSetting.Enable);
                }
            }
        }

        #endregion

        #region property
        /// <summary>
        /// Primary server "it is an object directly used"
        /// </summary>
        [XmlIgnore]
        public AuthenticationServerSetting PrimaryServer
        {
            // Returns the held instance itself, so edits through it change what ToDetailSetting()
            // writes; assigning null makes it leave out PrimarySetting.
            get { return m_PrimaryServer; }
            set { m_PrimaryServer = value; }
        }

        /// <summary>
        /// Secondary server "it is an object directly used"
        /// </summary>
        [XmlIgnore]
        public AuthenticationServerSetting SecondaryServer
        {
            // Assigning null makes ToDetailSetting() leave out SecondarySetting; edits through the
            // returned instance show up in the next conversion.
            get { return m_SecondaryServer; }
            set { m_SecondaryServer = value; }
        }

        /// <summary>
        /// ApplicationProxy setting  "it is an object directly used"
        /// </summary>
        [XmlIgnore]
        public ApplicationProxySetting ApplicationProxy
        {
            // ToDetailSetting() calls this instance's conversion without a null check, so a
            // replacement assigned here must be non-null.
            get { return m_ApplicationProxy; }
            set { m_ApplicationProxy = value; }
        }


        /// <summary>
        /// Display of confirmation screen while authenticated "it is an object directly used"
        /// </summary>
        [XmlIgnore]
        public bool DisplayConfirmationScreen
        {
            get { return m_DisplayConfirmationScreen; }
            set { m_DisplayConfirmationScreen = value; }
        }

        /// <summary>
        /// User's authentication function  "it is an object directly used"
        /// </summary>
        [XmlIgnore]
        public bool EnableAuthentication
        {
            // Written as the Authentication flag of AuthenticationFunction.
            get { return m_EnableAuthentication; }
            set { m_EnableAuthentication = value; }
        }

        /// <summary>
        /// Disable-function custom setting   "it is an object directly used"
        /// </summary>
        [XmlIgnore]
        public bool EnableFunctionLimit
        {
            get { return m_EnableFunctionLimit; }
            set { m_EnableFunctionLimit = value; }
        }

        /// <summary>
        /// Default application setting    "be in the case of with User's configuration
        /// Manageable default application  : my function of main body using
        /// Allowable default application changing : my function of user using
        ///
        /// it is an object directly used"
        /// </summary>
        [XmlIgnore]
        public DefaultApplicationSetting DefaultApplication
        {
            get { return m_DefaultApplication; }
            set { m_DefaultApplication = value; }
        }

        /// <summary>
        /// Setting of MyPanel Settings      "be in the case of with User's configuration
        /// Manageable My Panel Settings   :   my function of main body using
        /// Alowable My Panel changing : my function of user using
        ///
        /// it is an object directly used"
        /// </summary>
        [XmlIgnore]
        public MyPanelSetting MyPanel
        {
            get { return m_MyPanel; }
            set { m_MyPanel = value; }
        }

        /// <summary>
        /// Display of MFP authentication screen   "it is an object directly used"
        /// </summary>
        [XmlIgnore]
        public bool EnableNetworkDeviceAuthentication
        {
            get { return m_EnableNetworkDeviceAuthentication; }
            set { m_EnableNetworkDeviceAuthentication = value; }
        }

        /// <summary>
        /// Counter notification setting   "it is an object directly used"
        /// </summary>
        [XmlIgnore]
        public CounterNotifySetting CounterNotify
        {
            // The timing and format held here are emitted only while EnableCounterNotify produces
            // the "2" flag string.
            get { return m_CounterNotify; }
            set { m_CounterNotify = value; }
        }

        /// <summary>
        /// Counter usage limit setting   "it is an object directly used"
        /// </summary>
        [XmlIgnore]
        public CounterLimitationSetting CounterLimit
        {
            // A LimitType with integer value zero suppresses the whole CounterLimitSetting output,
            // whatever the other members hold.
            get { return m_CounterLimit; }
            set { m_CounterLimit = value; }
        }

        /// <summary>
        /// Authentication screen of MFP    "it is an object directly used"
        /// </summary>
        [XmlIgnore]
        public AuthenticationScreen AuthenticationScreen
        {
            // ToDetailSetting(DetailSetting) replaces this object whenever the tree has a Screen
            // node, so references obtained earlier are detached afterwards.
            get { return m_AuthenticationScreen; }
            set { m_AuthenticationScreen = value; }
        }

        /// <summary>
        /// Counter management (counter notification) function    "it is an object directly used"
        /// </summary>
        [XmlIgnore]
        public bool EnableCounterNotify
        {
            // Decides whether CounterManagementSetting is built from CounterNotify.
            get { return m_EnableCounterNotify; }
            set { m_EnableCounterNotify = value; }
        }

        /// <summary>
        /// Caching of authentication user data    "it is an object directly used"
        /// </summary>
        [XmlIgnore]
        public bool CacheAuthenticationDeviceData
        {
            get { return m_CacheAuthenticationDeviceData; }
            set { m_CacheAuthenticationDeviceData = value; }
        }

        /// <summary>
        /// Setting of regular communication function (HeartBeat)    "it is an object directly used"
        /// </summary>
        [XmlIgnore]
        public HeartBeatSetting HeartBeat
        {
            // Interval is only emitted while Enabled is true.
            get { return m_HeartBeat; }
            set { m_HeartBeat = value; }
        }

        /// <summary>
        /// Presence of cache function for used state information    "it is an object directly used"
        /// </summary>
        [XmlIgnore]
        public bool EnableCacheFunction
        {
            // Also decides whether the CacheMessageSetting messages are written out.
            get { return m_EnableCacheFunction; }
            set { m_EnableCacheFunction = value; }
        }

        /// <summary>
        /// Details of cache function used state information    "it is an object directly used"
        /// </summary>
        [XmlIgnore]
        public CacheMessageSetting CacheMessageSetting
        {
            get { return m_CacheMessageSetting; }
            set { m_CacheMessageSetting = value; }
        }

        /// <summary>
        /// Single sign-on (SSO) setting    "it is an object directly used"
        /// </summary>
        [XmlIgnore]
        public bool EnableSingleSignOn
        {
            // Backed by m_EnableSSO and written to the top-level SingleSignOnSetting rather than
            // under Authentication.
            get { return m_EnableSSO; }
            set { m_EnableSSO = value; }
        }

        /// <summary>
        /// Logout notification setting    "it is an object directly used"
        /// </summary>
        [XmlIgnore]
        public bool EnableLogoutNotification
        {
            // Written directly as the LogoutNotificationSetting flag string under Authentication.
            get { return m_EnableLogoutNotification; }
            set { m_EnableLogoutNotification = value; }
        }

        /// <summary>
        /// Use of administrator privilege login
        /// </summary>
        [XmlIgnore]
        public bool EnableAdminPrivilegeLoginUse
        {
            // Written as the Enable member of AdminPrivilegeLoginUseSetting.
            get { return m_EnableAdminPrivilegeLoginUse; }
            set { m_EnableAdminPrivilegeLoginUse = value; }
        }
        #endregion
    }
}
