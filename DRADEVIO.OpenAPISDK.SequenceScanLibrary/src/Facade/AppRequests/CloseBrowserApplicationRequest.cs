/*
 * Describes a request that asks a scan browser client to close an application, and sends that
 * request. Send throws for any application type but ScanBrowser, then gets the client for the
 * address, applies this request's protocol and calls it. A device NACK becomes a false return with
 * the error kept on the object. ToReqCloseApplication and Parse convert between the close message
 * and the object's application number, application ID and session ID, and Parse also keeps the
 * received message.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqCloseApplicationNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.AppRequests
{
    public class CloseBrowserApplicationRequest : ScanAppRequest
    {
        #region fields

        private string m_SessionID;
        private int m_ApplicationNo;
        private string m_ApplicationID;
        /// <summary>
        /// Set only by Parse or the property; ToReqCloseApplication always builds the outgoing
        /// message anew from the three fields.
        /// </summary>
        private IF.ReqCloseApplicationNS.ReqCloseApplication m_BaseObject;

        #endregion

        #region constructors

        public CloseBrowserApplicationRequest()
        {
            m_ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.ScanBrowser;
            m_MessageName = "AppReqExtCloseApplication";
            m_SessionID = string.Empty;
            m_ApplicationID = string.Empty;
        }

        #endregion

        #region methods

        #region public methods

        public bool Send(string address)
        {
            // 以前のエラー情報を破棄
            m_NackError = null;
            // Resetting the NACK state before the call keeps a previous failure from being
            // reported after a successful send.
            m_HasNackError = false;

            switch (ClientProtocol.FunctionVersion.ApplicationType)
            {
                case ApplicationType.ScanBrowser:
                    break;
                default:
                    throw new InvalidOperationException("s_ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + ClientProtocol.FunctionVersion.ApplicationType.ToString());
            }
            ScanBrowserClient client = ScanBrowserClientManager.GetScanBrowserClient(address);
            client.SetClientProtocol(ClientProtocol);
            try
            {
                client.CloseBrowserApplication(this);
            }
            catch (SDKLibraryNackException e)
            {
                m_NackError = (NackError)e;
                m_HasNackError = true;
                return false;
            }
            return true;
        }

        public ReqCloseApplication ToReqCloseApplication()
        {
            ReqCloseApplication result = new ReqCloseApplication();
            result.ApplicationRegistration = new ApplicationRegistration();
            // The constructor never sets the number, so its default of 0 is sent as "0".
            result.ApplicationRegistration.No = m_ApplicationNo.ToString();
            result.ApplicationRegistration.ID = m_ApplicationID;
            result.Session = new IF.Common.SessionNS.Session();
            result.Session.ID = m_SessionID;

            return result;
        }

        public void Parse(ReqCloseApplication source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            m_BaseObject = source;

            if (source.ApplicationRegistration != null)
            {
                // int.Parse throws FormatException on non-numeric text and ArgumentNullException
                // on a missing number, so a registration block needs a valid No.
                m_ApplicationNo = int.Parse(source.ApplicationRegistration.No);
                m_ApplicationID = source.ApplicationRegistration.ID;
            }
            if (source.Session != null)
            {
                m_SessionID = source.Session.ID;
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

        public ReqCloseApplication BaseObject
        {
            get { return m_BaseObject; }
            set { m_BaseObject = value; }
        }

        #endregion
    }
}
