/*
 * Describes a request that tells a scan browser client whether the device start key may start a
 * job, and sends that request. Send accepts only the ScanBrowser application type and throws
 * before any client is fetched otherwise. It reports a device NACK by returning false with the
 * error stored on the object. ToReqSetJobReceiptState packs the application number and ID, the
 * start key state and the session ID into a new message. Parse fills the same fields from a
 * received message and keeps that message as BaseObject.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SessionNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.AppRequests
{
    public class ChangeStartKeyStatusRequest : ScanAppRequest
    {
        #region constructors

        public ChangeStartKeyStatusRequest()
        {
            m_ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.ScanBrowser;
            m_MessageName = "AppReqExtSetJobReceiptState";
            // The start key is allowed by default, so a request sent without setting AllowStartJob
            // enables it.
            m_AllowStartJob = true;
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
            m_HasNackError = false;

            // The switch has a single accepted case, so changing the application type after
            // construction makes Send throw InvalidOperationException.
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
                client.ChangeStartKeyStatus(this);
            }
            catch (SDKLibraryNackException e)
            {
                m_NackError = (NackError)e;
                m_HasNackError = true;
                return false;
            }
            return true;
        }

        public ReqSetJobReceiptState ToReqSetJobReceiptState()
        {
            ReqSetJobReceiptState result = new ReqSetJobReceiptState();
            result.ApplicationRegistration = new ApplicationRegistration();
            // The number travels as its decimal text, so 3 becomes "3", which Parse reads back
            // with int.Parse.
            result.ApplicationRegistration.No = m_ApplicationNo.ToString();
            result.ApplicationRegistration.ID = m_ApplicationID;
            // The boolean is mapped to its text form by the OAPConvert helper, and Parse applies
            // the string overload of the same helper to turn it back.
            result.StartKeyState = CommonLibrary.Facade.OAPConvert.OFFON(m_AllowStartJob);
            result.Session = new Session();
            result.Session.ID = m_SessionID;

            return result;
        }

        public void Parse(ReqSetJobReceiptState source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            m_BaseObject = source;

            if (source.Session != null)
            {
                m_SessionID = source.Session.ID;
            }
            if (source.ApplicationRegistration != null)
            {
                // int.Parse throws FormatException for a non-numeric number before the ID is read.
                m_ApplicationNo = int.Parse(source.ApplicationRegistration.No);
                m_ApplicationID = source.ApplicationRegistration.ID;
            }
            m_AllowStartJob = CommonLibrary.Facade.OAPConvert.OFFON(source.StartKeyState);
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

        public bool AllowStartJob
        {
            get { return m_AllowStartJob; }
            set { m_AllowStartJob = value; }
        }

        public ReqSetJobReceiptState BaseObject
        {
            get { return m_BaseObject; }
            set { m_BaseObject = value; }
        }

        #endregion

        #region fields

        private string m_SessionID;
        private int m_ApplicationNo;
        private string m_ApplicationID;
        private bool m_AllowStartJob;
        /// <summary>
        /// Refers to the message last given to Parse; ToReqSetJobReceiptState builds from the
        /// fields and never reads it.
        /// </summary>
        private IF.ReqSetJobReceiptStateNS.ReqSetJobReceiptState m_BaseObject;

        #endregion
    }
}
