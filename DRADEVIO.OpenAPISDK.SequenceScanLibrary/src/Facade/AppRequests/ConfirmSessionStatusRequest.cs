/*
 * Describes a status check of the session type for a given session ID. ToReqConfirm adds a new
 * Session holding the ID to the base message that carries the confirm type, and Parse reads the ID
 * back from a received message.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SessionNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.AppRequests
{
    public class ConfirmSessionStatusRequest : ConfirmStatusRequest
    {
        #region fields

        private string m_SessionID;

        #endregion

        #region constructors

        public ConfirmSessionStatusRequest()
            : base(ConfirmType.Session)
        {
            m_SessionID = string.Empty;
        }

        #endregion

        #region methods

        public override ReqConfirm ToReqConfirm()
        {
            ReqConfirm result = base.ToReqConfirm();
            result.Session = new Session();
            result.Session.ID = m_SessionID;
            return result;
        }

        public override void Parse(ReqConfirm source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // A message without a Session leaves the ID unchanged; the ID starts as an empty
            // string.
            if (source.Session != null)
            {
                m_SessionID = source.Session.ID;
            }
        }

        #endregion

        #region Properties

        public string SessionID
        {
            get { return m_SessionID; }
            set { m_SessionID = value; }
        }

        #endregion
    }
}
