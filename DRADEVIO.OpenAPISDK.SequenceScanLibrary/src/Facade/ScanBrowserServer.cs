/*
 * Passes three device callbacks from the main control manager to public events: box-setting screen
 * close, scan-setting screen close, and job start confirmation. It returns the handler's response,
 * or a NACK with code "130" when no handler is subscribed. It also stores per-session values under
 * fixed keys in the session Hashtable held by the manager: user, scan setting, screen-switch
 * setting, box setting and selected setting. Each setter reads the table, creates a synchronized
 * one if none exists, writes its key and stores the table with ChangeSessionData. The two
 * event-argument base classes convert the string-based serialized FunctionVersion into the common
 * numeric form.
 */
using System;
using System.Collections;

using DRADEVIO.OpenAPISDK.Common;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;

using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS;

using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade
{
    /// <summary>
    /// Applications must subscribe to the events below before device requests arrive. Otherwise the
    /// handlers here answer the device with an application-error NACK instead of a real response.
    /// </summary>
    public class ScanBrowserServer : ScanServerBase
    {
        /// <summary>
        /// Event handler for JobStartConfirm event.
        /// </summary>
        public event JobStartConfirmEventHandler JobStartConfirm;

        /// <summary>
        /// Event handler for ScanSettingScreenClose event.
        /// </summary>
        public event ScanSettingScreenCloseEventHandler ScanSettingScreenClose;

        /// <summary>
        /// Event handler for BoxSettingScreenClose event.
        /// </summary>
        public event BoxSettingScreenCloseEventHandler BoxSettingScreenClose;

        /// <summary>
        /// Application type passed to the base constructor, marking this server as the ScanBrowser
        /// kind.
        /// </summary>
        private static readonly ApplicationType s_ApplicationType = ApplicationType.ScanBrowser;

        /// <summary>
        /// Keys of the per-session Hashtable; each Get/Set pair shares one key. Renaming a key here
        /// makes values already stored under the old name unreachable.
        /// </summary>
        private const string USER = "User";
        private const string SCAN_SETTING= "ScanSetting";
        private const string CHANGESCREEN_SCAN_SETTING = "ChangeScreenScanSetting";
        private const string SELECTED_SCAN_SETTING = "SelectedScanSetting";
        private const string BOX_SETTING = "BoxSetting";

        /// <summary>
        /// 接続クライアントとの送受信を管理する、
        /// インスタンスを初期化します。
        /// </summary>
        public ScanBrowserServer()
            : this("_@_ANY_DEVICE_@_")
        {
        }

        /// <summary>
        /// 指定したIPアドレスに対する、
        /// コントロールクライアントを初期化します。
        /// </summary>
        /// <param name="ipAddress">IPAddress</param>
        public ScanBrowserServer(string ipAddress)
            : base(ipAddress, s_ApplicationType)
        {
            // Both constructors end here; the default one passes the string "_@_ANY_DEVICE_@_"
            // instead of an address. Each manager event is wired to the private handler that turns
            // it into the matching public event.
            this.m_MainControlManager.EventAuthenticate += new AuthenticateEventHandler(this.OnEventAuthenticate);
            this.m_MainControlManager.EventConfirmStartJob += new ConfirmStartJobEventHandler(this.OnEventConfirmStartJob);
            this.m_MainControlManager.EventCloseScreen += new CloseScreenEventHandler(this.OnEventCloseScreen);

        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private void OnEventCloseScreen(object sender, CloseScreenEventArgs e)
        {
            // Screen.Type arrives as an integer string, and int.Parse throws on null or
            // non-numeric text. A screen type that is neither BOX_SETTING nor SCAN_SETTING passes
            // both checks, and this method then leaves e.Response untouched.
            if((PanelScreenType)int.Parse(e.Request.Screen.Type) == PanelScreenType.BOX_SETTING)
            {
                // With no subscriber the device still gets an answer: a new ResCloseScreen whose
                // Result is an application-error NACK with code "130" naming the missing event.
                if (BoxSettingScreenClose == null)
                {
                    e.Response = new IF.ResCloseScreenNS.ResCloseScreen();
                    e.Response.Result = ScanDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:BoxSettingScreenClose event", "130");
                    return;
                }
                // Application setting info is looked up by the request's session ID and given to
                // the handler along with the address, device ID, function version and raw request.
                BoxSettingScreenCloseEventArgs eventArgs = new BoxSettingScreenCloseEventArgs(
                    e.IPAddress,
                    e.Request.DeviceInformation.DeviceID,
                    e.FunctionVersion,
                    e.Request, GetApplicationSettingInfo(e.Request.Session.ID));
                BoxSettingScreenClose.Invoke(this, eventArgs);
                // If the handler set Response.BaseObject, that raw response object is returned as
                // is. Otherwise the facade response is converted with ToResCloseScreen.
                if (eventArgs.Response.BaseObject != null)
                {
                    e.Response = eventArgs.Response.BaseObject;
                }
                else
                {
                    e.Response = eventArgs.Response.ToResCloseScreen();
                }
                // Returning here stops the scan-setting check from also running after the
                // box-setting branch has answered.
                return;
            }
            if ((PanelScreenType)int.Parse(e.Request.Screen.Type) == PanelScreenType.SCAN_SETTING)
            {
                if (ScanSettingScreenClose == null)
                {
                    e.Response = new IF.ResCloseScreenNS.ResCloseScreen();
                    // Same missing-handler answer as the box branch, naming ScanSettingScreenClose
                    // instead.
                    e.Response.Result = ScanDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:ScanSettingScreenClose event", "130");
                    return;
                }
                ScanSettingScreenCloseEventArgs eventArgs = new ScanSettingScreenCloseEventArgs(
                e.IPAddress,
                    e.Request.DeviceInformation.DeviceID,
                    e.FunctionVersion,
                    e.Request,
                    GetApplicationSettingInfo(e.Request.Session.ID));
                ScanSettingScreenClose.Invoke(this, eventArgs);
                if (eventArgs.Response.BaseObject != null)
                {
                    e.Response = eventArgs.Response.BaseObject;
                }
                else
                {
                    e.Response = eventArgs.Response.ToResCloseScreen();
                }
            }

        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private void OnEventConfirmStartJob(object sender, OpenAPISDK.SequenceScanLibrary.ConfirmStartJobEventArgs e)
        {
            // Same missing-handler pattern as screen close, answered with a ResConfirmStartJob
            // carrying the code "130" NACK.
            if (JobStartConfirm == null)
            {
                e.Response = new IF.ResConfirmStartJobNS.ResConfirmStartJob();
                e.Response.Result = ScanDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:JobStartConfirm event", "130");
                return;
            }

            JobStartConfirmEventArgs eventArgs = new JobStartConfirmEventArgs(e.IPAddress, e.Request.DeviceInformation.DeviceID, e.FunctionVersion, e.Request, GetApplicationSettingInfo(e.Request.Session.ID));
            JobStartConfirm.Invoke(this, eventArgs);
            // A raw BaseObject from the handler again takes precedence; otherwise
            // ToResConfirmStartJob builds the response from the facade object.
            if (eventArgs.Response.BaseObject != null)
            {
                e.Response = eventArgs.Response.BaseObject;
            }
            else
            {
                e.Response = eventArgs.Response.ToResConfirmStartJob();
            }
        }

        /// <summary>
        /// Get STA user information from Session.
        /// </summary>
        /// <param name="sessionID">SessionID got from the MFP.</param>
        /// <returns>STA user.</returns>
        public ScanUser GetSTAUser(string sessionID)
        {
            // A session with no table and a table without the "User" key both return null, so a
            // caller cannot tell an unknown session from one where no user was stored.
            Hashtable dictionary = this.m_MainControlManager.GetSessionData(sessionID);

            if (dictionary == null)
            {
                return null;
            }

            if (!dictionary.ContainsKey(USER))
            {
                return null;
            }

            // The cast throws InvalidCastException if anything other than a ScanUser was stored
            // under "User".
            return (ScanUser)dictionary[USER];
        }

        /// <summary>
        /// Set STA user in Session.
        /// </summary>
        /// <param name="sessionID">SessionID got from the MFP.</param>
        /// <param name="user">STA user.</param>
        public void SetSTAUser(string sessionID, ScanUser user)
        {
            // When the manager has no table for this session, a new synchronized Hashtable is
            // created, and ChangeSessionData at the end stores it. Writing the table back is
            // therefore required for new sessions; existing tables are written back the same way.
            Hashtable dictionary = this.m_MainControlManager.GetSessionData(sessionID);
            if (dictionary == null)
            {
                dictionary = Hashtable.Synchronized(new Hashtable());
            }

            // The Hashtable indexer alone would also add a missing key. Add is taken only when the
            // key is absent, so it cannot throw for a duplicate.
            if (!dictionary.ContainsKey(USER))
            {
                dictionary.Add(USER, user);
            }
            else
            {
                dictionary[USER] = user;
            }
            this.m_MainControlManager.ChangeSessionData(sessionID, dictionary);
        }

        /// <summary>
        /// Obtains the preset information set by the Scan Basic Settings screen
        /// </summary>
        public ScanSetting GetScanSetting(string sessionID)
        {
            Hashtable dictionary = this.m_MainControlManager.GetSessionData(sessionID);

            if (dictionary == null)
            {
                return null;
            }

            // Same read path as GetSTAUser with the "ScanSetting" key. A null stored by
            // SetScanSetting also comes back as null, indistinguishable from an unset value.
            if (!dictionary.ContainsKey(SCAN_SETTING))
            {
                return null;
            }

            return (ScanSetting)dictionary[SCAN_SETTING];
        }

        /// <summary>
        /// Sets the preset information set by the Scan Basic Settings screen.
        /// </summary>
        public void SetScanSetting(string sessionID, ScanSetting scanSetting)
        {
            // Same read-create-store pattern as SetSTAUser, keyed by "ScanSetting". A null
            // argument is stored as a null value rather than removing the key.
            Hashtable dictionary = this.m_MainControlManager.GetSessionData(sessionID);
            if (dictionary == null)
            {
                dictionary = Hashtable.Synchronized(new Hashtable());
            }

            if (!dictionary.ContainsKey(SCAN_SETTING))
            {
                dictionary.Add(SCAN_SETTING, scanSetting);
            }
            else
            {
                dictionary[SCAN_SETTING] = scanSetting;
            }
            this.m_MainControlManager.ChangeSessionData(sessionID, dictionary);
        }

        /// <summary>
        /// Obtains the preset information linked to the screen switching button of the Scan Advanced Settings screen.
        /// </summary>
        public ChangeScreenScanSetting GetChangeScreenScanSetting(string sessionID)
        {
            Hashtable dictionary = this.m_MainControlManager.GetSessionData(sessionID);

            if (dictionary == null)
            {
                return null;
            }

            // Same lookup with the "ChangeScreenScanSetting" key. The cast fails if another type
            // was stored under it.
            if (!dictionary.ContainsKey(CHANGESCREEN_SCAN_SETTING))
            {
                return null;
            }

            return (ChangeScreenScanSetting)dictionary[CHANGESCREEN_SCAN_SETTING];
        }

        /// <summary>
        /// Sets the preset information linked to the screen switching button of the Scan Advanced Settings screen.
        /// </summary>
        public void SetChangeScreenScanSetting(string sessionID, ChangeScreenScanSetting scanSetting)
        {
            // Same read-create-store pattern, keyed by "ChangeScreenScanSetting".
            Hashtable dictionary = this.m_MainControlManager.GetSessionData(sessionID);
            if (dictionary == null)
            {
                dictionary = Hashtable.Synchronized(new Hashtable());
            }

            if (!dictionary.ContainsKey(CHANGESCREEN_SCAN_SETTING))
            {
                dictionary.Add(CHANGESCREEN_SCAN_SETTING, scanSetting);
            }
            else
            {
                dictionary[CHANGESCREEN_SCAN_SETTING] = scanSetting;
            }
            this.m_MainControlManager.ChangeSessionData(sessionID, dictionary);
        }

        /// <summary>
        /// Obtains the custom box scan destination set by the Box Settings screen
        /// </summary>
        public BoxSetting GetBoxSetting(string sessionID)
        {
            Hashtable dictionary = this.m_MainControlManager.GetSessionData(sessionID);

            if (dictionary == null)
            {
                return null;
            }

            // Same lookup with the "BoxSetting" key; unknown session and unset value both give
            // null.
            if (!dictionary.ContainsKey(BOX_SETTING))
            {
                return null;
            }

            return (BoxSetting)dictionary[BOX_SETTING];
        }

        /// <summary>
        /// Sets the custom box scan destination set by the Box Settings screen
        /// </summary>
        public void SetBoxSetting(string sessionID, BoxSetting boxSetting)
        {
            // Same read-create-store pattern, keyed by "BoxSetting".
            Hashtable dictionary = this.m_MainControlManager.GetSessionData(sessionID);
            if (dictionary == null)
            {
                dictionary = Hashtable.Synchronized(new Hashtable());
            }

            if (!dictionary.ContainsKey(BOX_SETTING))
            {
                dictionary.Add(BOX_SETTING, boxSetting);
            }
            else
            {
                dictionary[BOX_SETTING] = boxSetting;
            }
            this.m_MainControlManager.ChangeSessionData(sessionID, dictionary);
        }

        /// <summary>
        /// Obtains the preset information selected by the Select Scan Settings screen.
        /// </summary>
        public SelectedScanSetting GetSelectedScanSetting(string sessionID)
        {
            Hashtable dictionary = this.m_MainControlManager.GetSessionData(sessionID);

            if (dictionary == null)
            {
                return null;
            }

            // Same lookup with the "SelectedScanSetting" key.
            if (!dictionary.ContainsKey(SELECTED_SCAN_SETTING))
            {
                return null;
            }

            return (SelectedScanSetting)dictionary[SELECTED_SCAN_SETTING];
        }

        /// <summary>
        /// Sets the preset information selected by the Select Scan Settings screen.
        /// </summary>
        public void SetSelectedScanSetting(string sessionID, SelectedScanSetting selectedScanSetting)
        {
            // Same read-create-store pattern, keyed by "SelectedScanSetting".
            Hashtable dictionary = this.m_MainControlManager.GetSessionData(sessionID);
            if (dictionary == null)
            {
                dictionary = Hashtable.Synchronized(new Hashtable());
            }

            if (!dictionary.ContainsKey(SELECTED_SCAN_SETTING))
            {
                dictionary.Add(SELECTED_SCAN_SETTING, selectedScanSetting);
            }
            else
            {
                dictionary[SELECTED_SCAN_SETTING] = selectedScanSetting;
            }
            this.m_MainControlManager.ChangeSessionData(sessionID, dictionary);
        }
    }

    /// <summary>
    /// Provides information for scan device report events.
    /// </summary>
    public class ScanDevReportEventArgs : DevReportEventArgs
    {
        /// <summary>
        /// Stored only to be returned through ApplicationSettingInfo; the constructor accepts null
        /// without a check.
        /// </summary>
        private ScanApplicationSettingInfo m_ApplicationSettingInfo;

        /// <summary>
        /// Initializes a new instance using the values of the specified parameteres.
        /// </summary>
        /// <param name="ipAddress">IP address</param>
        /// <param name="macAddress">MAC address</param>
        /// <param name="functionVersion">Verision of the used the function</param>
        /// <param name="applicationSettingInfo">Setting Information of application</param>
        public ScanDevReportEventArgs(string ipAddress, string macAddress, IF.Common.FunctionVersionNS.FunctionVersion functionVersion, ScanApplicationSettingInfo applicationSettingInfo)
            : base(ipAddress, macAddress, ToFunctionVersion(functionVersion))
        {
            m_ApplicationSettingInfo = applicationSettingInfo;
        }

        /// <summary>
        /// Converts the specified serialization object to an CommonLibrary.Facade.FunctionVersion.
        /// </summary>
        /// <param name="source">A source object</param>
        private static OpenAPISDK.CommonLibrary.Facade.FunctionVersion ToFunctionVersion(OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion source)
        {
            // This runs inside the base(...) argument list, so a null source throws before the
            // base constructor and the field assignment run.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            OpenAPISDK.CommonLibrary.Facade.FunctionVersion ret =
                 new OpenAPISDK.CommonLibrary.Facade.FunctionVersion();
            // Each string field must parse as an integer, for example Major "2" becomes 2.
            // Int32.Parse throws FormatException on non-numeric text and ArgumentNullException on
            // null. ApplicationType is cast without checking that it is a defined member, and
            // Special is copied unchanged.
            ret.ApplicationType = (ApplicationType)Int32.Parse(source.ApplicationType);
            ret.Major = Int32.Parse(source.Major);
            ret.Minor = Int32.Parse(source.Minor);
            ret.Special = source.Special;

            return ret;
        }

        /// <summary>
        /// Get the application setting information set by user of Scan.
        /// </summary>
        public ScanApplicationSettingInfo ApplicationSettingInfo
        {
            get { return m_ApplicationSettingInfo; }
        }
    }

    /// <summary>
    /// Provides information for scan device request events.
    /// </summary>
    public abstract class ScanDevRequestEventArgs : DevRequestEventArgs
    {
        /// <summary>
        /// Stored only to be returned through ApplicationSettingInfo, as in ScanDevReportEventArgs.
        /// </summary>
        private ScanApplicationSettingInfo m_ApplicationSettingInfo;

        /// <summary>
        /// Initializes a new instance using the values of the specified parameteres.
        /// </summary>
        /// <param name="ipAddress">IP address</param>
        /// <param name="macAddress">MAC address</param>
        /// <param name="functionVersion">Verision of the used the function</param>
        /// <param name="applicationSettingInfo">Setting Information of application</param>
        public ScanDevRequestEventArgs(string ipAddress, string macAddress, IF.Common.FunctionVersionNS.FunctionVersion functionVersion, ScanApplicationSettingInfo applicationSettingInfo)
            : base(ipAddress, macAddress, ToFunctionVersion(functionVersion))
        {
            m_ApplicationSettingInfo = applicationSettingInfo;
        }

        /// <summary>
        /// Converts the specified serialization object to an CommonLibrary.Facade.FunctionVersion.
        /// </summary>
        /// <param name="source">A source object</param>
        private static OpenAPISDK.CommonLibrary.Facade.FunctionVersion ToFunctionVersion(OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion source)
        {
            // Same conversion as in ScanDevReportEventArgs. The two copies must be changed
            // together so that report and request events parse versions alike.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            OpenAPISDK.CommonLibrary.Facade.FunctionVersion ret =
                 new OpenAPISDK.CommonLibrary.Facade.FunctionVersion();
            ret.ApplicationType = (ApplicationType)Int32.Parse(source.ApplicationType);
            ret.Major = Int32.Parse(source.Major);
            ret.Minor = Int32.Parse(source.Minor);
            ret.Special = source.Special;

            return ret;
        }

        /// <summary>
        /// Get the application setting information set by user of Scan.
        /// </summary>
        public ScanApplicationSettingInfo ApplicationSettingInfo
        {
            get { return m_ApplicationSettingInfo; }
        }
    }
}
