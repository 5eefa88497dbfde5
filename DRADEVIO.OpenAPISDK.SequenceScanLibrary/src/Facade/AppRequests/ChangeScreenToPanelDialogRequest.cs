/*
 * Describes a request that opens a dialog screen on the device panel and sends that request
 * itself. Send picks a scan or scan browser client from the protocol's application type and hands
 * it this request with the login ID. ToReqChangeScreen adds the screen ID and an optional message
 * block to the base message, and Parse reads them back.
 */
using System;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.AppRequests
{
    public class ChangeScreenToPanelDialogRequest : ChangePanelScreenRequest
    {
        #region fields

        private string m_ScreenID;

        #endregion

        #region constructors

        public ChangeScreenToPanelDialogRequest()
            : base(PanelScreenType.Dialog)
        {
            m_ScreenID = string.Empty;
        }

        #endregion

        #region methods

        #region public methods

        public bool Send(string address, string loginID)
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

                // This constructor does not set the application type, so whatever the protocol
                // holds decides the client, and any type other than the two handled ones throws
                // before anything is sent.
                default:
                    throw new InvalidOperationException("s_ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + ClientProtocol.FunctionVersion.ApplicationType.ToString());
            }
            client.SetClientProtocol(ClientProtocol);
            try
            {
                client.ChangePanelScreen(this, loginID);
            }
            catch (SDKLibraryNackException e)
            {
                m_NackError = (NackError)e;
                m_HasNackError = true;
                return false;
            }
            return true;
        }

        public override ReqChangeScreen ToReqChangeScreen()
        {
            ReqChangeScreen result = base.ToReqChangeScreen();
            // Relies on the base conversion having created Screen; only its ID is filled in here.
            result.Screen.ID = m_ScreenID;
            result.OptionalMessageInfo = new OptionalMessageInfo();
            result.OptionalMessageInfo.Type = "2";
            result.OptionalMessageInfo.ID = ApplicationID;
            return result;
        }

        /// <summary>
        /// 呼び出し元の機能(MFP、Facade)相違メソッド
        /// オペレータID情報を元にReqChangeScreenを作成
        /// </summary>
        public ReqChangeScreen ToReqChangeScreen(string loginID)
        {
            // オペレータID情報のみを差し替える。
            ReqChangeScreen result = this.ToReqChangeScreen();
            // Builds the full message first, then overwrites only the option type and ID, so a
            // login ID of op01 yields type 1 with ID op01 instead of type 2 with the application
            // ID.
            result.OptionalMessageInfo.Type = "1";
            result.OptionalMessageInfo.ID = loginID;
            return result;
        }

        public override void Parse(ReqChangeScreen source)
        {
            base.Parse(source);
            if (source.Screen != null)
            {
                m_ScreenID = source.Screen.ID;
            }
            if (source.OptionalMessageInfo != null)
            {
                // The type is not checked, so whichever of the two forms was received, its ID ends
                // up in ApplicationID.
                ApplicationID = source.OptionalMessageInfo.ID;
            }
        }

        #endregion

        #endregion

        #region Properties

        public string ScreenID
        {
            get { return m_ScreenID; }
            set { m_ScreenID = value; }
        }

        #endregion
    }
}
