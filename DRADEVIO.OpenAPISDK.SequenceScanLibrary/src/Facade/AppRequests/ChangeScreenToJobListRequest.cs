/*
 * Describes a request that switches the device panel to the job screen for a scan browser session.
 * ToReqChangeScreen adds the session ID to the message built by the base class, and Parse reads it
 * back after letting the base class read its own fields.
 */
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SessionNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.AppRequests
{
    public class ChangeScreenToJobListRequest : ChangePanelScreenRequest
    {
        #region fields

        private string m_SessionID;

        #endregion

        #region constructors

        public ChangeScreenToJobListRequest()
            : base(PanelScreenType.Job)
        {
            m_ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.ScanBrowser;
            m_SessionID = string.Empty;
        }

        #endregion

        #region methods

        #region public methods

        public override ReqChangeScreen ToReqChangeScreen()
        {
            ReqChangeScreen result = base.ToReqChangeScreen();
            // A new Session object is created on each call, so the returned message never shares
            // it with an earlier one.
            result.Session = new Session();
            result.Session.ID = m_SessionID;
            return result;
        }

        public override void Parse(ReqChangeScreen source)
        {
            base.Parse(source);
            // A message without a Session leaves the previous session ID unchanged; that ID starts
            // as an empty string.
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

        #endregion
    }
}
