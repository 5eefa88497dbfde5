/*
 * Describes a request that reloads the scan browser screen on the device panel with a given URL
 * for a session. ToReqChangeScreen adds the session ID and the URL's original text to the base
 * message, and Parse reads both back after the base class reads its fields.
 */
using System;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SessionNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.AppRequests
{
    public class ReloadBrowserScreenRequest : ChangePanelScreenRequest
    {
        #region fields

        private string m_SessionID;
        private Uri m_Url;

        #endregion

        #region constructors

        public ReloadBrowserScreenRequest()
            : base(PanelScreenType.ScanBrowser)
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
            result.Session = new Session();
            result.Session.ID = m_SessionID;
            // The constructor does not set m_Url, so Url must be assigned or parsed before this
            // conversion, or the call throws NullReferenceException.
            result.URL = m_Url.OriginalString;
            return result;
        }

        public override void Parse(ReqChangeScreen source)
        {
            base.Parse(source);
            if (source.Session != null)
            {
                m_SessionID = source.Session.ID;
            }
            // The URL is read unconditionally: a missing URL throws ArgumentNullException, and a
            // relative or malformed one throws UriFormatException.
            m_Url = new Uri(source.URL);
        }

        #endregion

        #endregion

        #region Properties

        public string SessionID
        {
            get { return m_SessionID; }
            set { m_SessionID = value; }
        }


        public System.Uri Url
        {
            get { return m_Url; }
            set { m_Url = value; }
        }


        #endregion
    }
}
