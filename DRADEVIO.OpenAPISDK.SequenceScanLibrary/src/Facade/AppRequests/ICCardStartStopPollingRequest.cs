/*
 * Describes a request that starts or stops IC card polling on the device, and sends that request.
 * Send picks a scan or scan browser client from the protocol's application type, passes this
 * request and returns false with the error kept when the device sends a NACK.
 * ToReqStartStopPolling writes the application registration, session ID and polling type into a
 * new message and adds the two transition URLs only for a start. Parse reads these back, falls
 * back to start for an unusable polling type, and keeps the received message.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqStartStopPollingNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SessionNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.AppRequests
{
    public class ICCardStartStopPollingRequest : ScanAppRequest
    {
        #region fields

        private string m_SessionID;
        private int m_ApplicationNo;
        private string m_ApplicationID;
        private ICCardStartStopPollingType m_ICCardStartStopPolling;
        private string m_UserDataScanURL;
        private string m_LoginSuccessURL;
        /// <summary>
        /// Refers to the message last given to Parse; the outgoing message is built from the fields
        /// alone.
        /// </summary>
        private IF.ReqStartStopPollingNS.ReqStartStopPolling m_BaseObject;

        #endregion

        #region constructors

        public ICCardStartStopPollingRequest()
        {
            // IC-card polling is a Scan Browser request, so it goes out as ScanBrowser unless the
            // caller sets another ApplicationType before sending.
            m_ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.ScanBrowser;
            m_MessageName = "AppReqExtStartStopPolling";
            m_ApplicationID = String.Empty;
            m_SessionID = String.Empty;
            // Start is the default polling type, so a new request sends the URL block unless the
            // caller switches the type to another value.
            m_ICCardStartStopPolling = ICCardStartStopPollingType.Start;
            m_UserDataScanURL = String.Empty;
            m_LoginSuccessURL = String.Empty;
        }

        #endregion

        #region methods

        #region public methods

        public bool Send(string address)
        {
            // 以前のエラー情報を破棄
            m_NackError = null;
            m_HasNackError = false;

            ScanClientBase client = null;
            switch (ClientProtocol.FunctionVersion.ApplicationType)
            {
                case ApplicationType.ScanTypeD:
                    client = ScanClientManager.GetScanClient(address);
                    break;

                case ApplicationType.ScanBrowser:
                    client = ScanBrowserClientManager.GetScanBrowserClient(address);
                    break;

                // Any application type other than the two handled ones throws
                // InvalidOperationException before a client is fetched.
                default:
                    throw new InvalidOperationException("s_ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + ClientProtocol.FunctionVersion.ApplicationType.ToString());
            }
            client.SetClientProtocol(ClientProtocol);
            try
            {
                client.ICCardStartStopPolling(this);
            }
            catch (SDKLibraryNackException e)
            {
                m_NackError = (NackError)e;
                m_HasNackError = true;
                return false;
            }
            return true;
        }

        public ReqStartStopPolling ToReqStartStopPolling()
        {
            ReqStartStopPolling result = new ReqStartStopPolling();
            result.ApplicationRegistration = new ApplicationRegistration();
            result.ApplicationRegistration.No = m_ApplicationNo.ToString();
            result.ApplicationRegistration.ID = m_ApplicationID;
            result.Session = new Session();
            result.Session.ID = m_SessionID;
            // The polling type travels as the decimal text of its enum value.
            result.StartStopUserDataScanSetting = ((int)m_ICCardStartStopPolling).ToString();

            // The check compares the text just written with the text of Start, so it holds exactly
            // when m_ICCardStartStopPolling is Start; for any other value UserDataScanInfo stays
            // unset and both URLs are left out.
            if (result.StartStopUserDataScanSetting == ((int)ICCardStartStopPollingType.Start).ToString())
            {
                result.UserDataScanInfo = new UserDataScanInfo();
                result.UserDataScanInfo.TransitionUserDataScanUrl = m_UserDataScanURL;
                result.UserDataScanInfo.TransitionUserDataLoginSuccessUrl = m_LoginSuccessURL;
            }

            return result;
        }

        public void Parse(ReqStartStopPolling source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            m_BaseObject = source;

            if (source.ApplicationRegistration != null)
            {
                // int.Parse throws FormatException for non-numeric text, leaving the ID and all
                // later fields unread.
                m_ApplicationNo = int.Parse(source.ApplicationRegistration.No);
                m_ApplicationID = source.ApplicationRegistration.ID;
            }
            if (source.Session != null)
            {
                m_SessionID = source.Session.ID;
            }

            // A missing polling type keeps the current value, while text that is not a number, or
            // a number the enum does not define, becomes Start; for example "x" fails TryParse and
            // so yields Start.
            if (source.StartStopUserDataScanSetting != null)
            {
                int code;
                if (int.TryParse(source.StartStopUserDataScanSetting, out code))
                {
                    if (Enum.IsDefined(typeof(ICCardStartStopPollingType), code))
                    {
                        m_ICCardStartStopPolling = (ICCardStartStopPollingType)code;
                    }
                    else
                    {
                        m_ICCardStartStopPolling = ICCardStartStopPollingType.Start;
                    }
                }
                else
                {
                    m_ICCardStartStopPolling = ICCardStartStopPollingType.Start;
                }
            }
            // A stop message built by ToReqStartStopPolling has no URL block, so parsing it keeps
            // the URLs already held.
            if (source.UserDataScanInfo != null)
            {
                m_UserDataScanURL = source.UserDataScanInfo.TransitionUserDataScanUrl;
                m_LoginSuccessURL = source.UserDataScanInfo.TransitionUserDataLoginSuccessUrl;
            }
        }

        #endregion

        #endregion

        #region Properties

        public string SessionID
        {
            get { return m_SessionID; }
            set { m_SessionID = value; }
        }

        public int ApplicationNo
        {
            get { return m_ApplicationNo; }
            set { m_ApplicationNo = value; }
        }

        public string ApplicationID
        {
            get { return m_ApplicationID; }
            set { m_ApplicationID = value; }
        }

        /// <summary>
        /// Setting this to Start is what makes ToReqStartStopPolling include the two URLs.
        /// </summary>
        public ICCardStartStopPollingType ICCardStartStopPolling
        {
            get { return m_ICCardStartStopPolling; }
            set { m_ICCardStartStopPolling = value; }
        }

        public string UserDataScanURL
        {
            get { return m_UserDataScanURL; }
            set { m_UserDataScanURL = value; }
        }

        public string LoginSuccessURL
        {
            get { return m_LoginSuccessURL; }
            set { m_LoginSuccessURL = value; }
        }

        public IF.ReqStartStopPollingNS.ReqStartStopPolling BaseObject
        {
            get { return m_BaseObject; }
            set { m_BaseObject = value; }
        }

        #endregion
    }
}
