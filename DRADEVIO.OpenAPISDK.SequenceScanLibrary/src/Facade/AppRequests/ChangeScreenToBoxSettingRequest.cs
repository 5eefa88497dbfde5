/*
 * Describes a request that switches the device panel to the storage screen for a scan browser
 * session and carries scan settings with it. ToReqChangeScreen extends the base message with the
 * session ID and the converted scan settings, and Parse reads both back from such a message, so
 * over these fields the two methods undo each other.
 */
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SessionNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.AppRequests
{
    public class ChangeScreenToBoxSettingRequest : ChangePanelScreenRequest
    {
        #region fields

        private string m_SessionID;
        private ChangeScreenScanSetting m_ScanSetting;

        #endregion

        #region constructors

        public ChangeScreenToBoxSettingRequest()
            : base(PanelScreenType.Storage)
        {
            m_SessionID = string.Empty;
            m_ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.ScanBrowser;

            // Starts with an empty settings object so that ToReqChangeScreen has something to
            // convert even when the caller never sets ScanSetting.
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
            if (source.Session != null)
            {
                m_SessionID = source.Session.ID;
            }
            // A message without scan settings leaves the current m_ScanSetting in place; when
            // settings are present, they replace it as a new object converted from the message.
            if (source.ScanSetting != null)
            {
                m_ScanSetting = ToScanSetting(source.ScanSetting);
            }

        }

        #endregion

        #endregion

        #region Properties

        public ChangeScreenScanSetting ScanSetting
        {
            get { return m_ScanSetting; }
            set { m_ScanSetting = value; }
        }

        public string SessionID
        {
            get { return m_SessionID; }
            set { m_SessionID = value; }
        }

        #endregion
    }
}
