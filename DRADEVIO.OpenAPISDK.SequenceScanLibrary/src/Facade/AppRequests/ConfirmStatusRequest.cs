/*
 * Base for status check requests that differ only in which confirm type they carry and which extra
 * fields they add. The constructor is internal, so only types in this assembly can derive from it.
 * Send chooses a scan or scan browser client from the protocol's application type, passes this
 * request to it and reports a device NACK as a false return. ToReqConfirm and Parse are virtual so
 * that derived requests can extend the message with their own fields.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.AppRequests
{
    public abstract class ConfirmStatusRequest : ScanAppRequest
    {
        #region fields

        private ConfirmType m_ConfirmType;
        private IF.ReqConfirmNS.ReqConfirm m_BaseObject;

        #endregion

        #region constructors

        internal ConfirmStatusRequest(ConfirmType confirmType)
        {
            m_MessageName = "AppReqExtConfirm";
            m_ConfirmType = confirmType;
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

                default:
                    throw new InvalidOperationException("s_ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + ClientProtocol.FunctionVersion.ApplicationType.ToString());
            }
            client.SetClientProtocol(ClientProtocol);
            try
            {
                client.ConfirmStatus(this);
            }
            catch (SDKLibraryNackException e)
            {
                m_NackError = (NackError)e;
                m_HasNackError = true;
                return false;
            }
            return true;
        }

        public virtual ReqConfirm ToReqConfirm()
        {
            ReqConfirm result = new ReqConfirm();
            // The type is sent as the decimal text of its enum value, which Parse turns back with
            // int.Parse and a cast.
            result.Item = ((int)m_ConfirmType).ToString();
            return result;
        }

        public virtual void Parse(ReqConfirm source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            m_BaseObject = source;
            if (source.Item != null)
            {
                // The cast does not check the value, so a number outside the enum is kept as it
                // is; non-numeric text throws FormatException.
                m_ConfirmType = (ConfirmType)int.Parse(source.Item);
            }
        }

        #endregion

        #endregion

        #region Properties

        public IF.ReqConfirmNS.ReqConfirm BaseObject
        {
            get { return m_BaseObject; }
            set { m_BaseObject = value; }
        }
        #endregion
    }
}
