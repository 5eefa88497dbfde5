/*
 * Describes a request that switches the device panel to the scan settings screen for a scan
 * browser session and sends the session ID and scan settings along. ToReqChangeScreen builds on
 * the base message and converts m_ScanSetting into the message form. Parse lets the base read its
 * fields first and then converts the message settings back.
 */
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SessionNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.AppRequests
{
    public class ChangeScreenToScanSettingRequest : ChangePanelScreenRequest
    {
        #region fields

        private string m_SessionID;
        private ChangeScreenScanSetting m_ScanSetting;

        #endregion

        #region constructors

        public ChangeScreenToScanSettingRequest()
            : base(PanelScreenType.Scan)
        {
            m_SessionID = string.Empty;
            m_ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.ScanBrowser;

            // A fresh settings object means that a request converted right after construction
            // still yields a message with scan settings.
            m_ScanSetting = new ChangeScreenScanSetting();
        }

        #endregion

        #region methods

        #region public methods

        public override ReqChangeScreen ToReqChangeScreen()
        {
            ReqChangeScreen result = base.ToReqChangeScreen();

            result.Session = new Session();
            result.Session.ID = m_SessionID;
            result.ScanSetting = ToScanSetting(m_ScanSetting);
            return result;
        }

        public override void Parse(ReqChangeScreen source)
        {
            base.Parse(source);
            // Missing Session or ScanSetting blocks leave the current values as they are, so
            // parsing a partial message keeps earlier data.
            if (source.Session != null)
            {
                m_SessionID = source.Session.ID;
            }
            if (source.ScanSetting != null)
            {
                m_ScanSetting = ToScanSetting(source.ScanSetting);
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

        public ChangeScreenScanSetting ScanSetting
        {
            get { return m_ScanSetting; }
            set { m_ScanSetting = value; }
        }


        #endregion
    }
}
