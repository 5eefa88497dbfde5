/*
 * A request that changes the details of an application already registered on a device. Send checks
 * that ClientProtocol is configured for the Setup application type, gets a client for the address
 * from SetupClientManager, and passes this object to the client's ChangeApplication. The message
 * body pairs the registration number and ID with a DetailSetting built by whichever
 * ApplicationSettingInfo subclass matches Application's type. A negative acknowledgement is
 * reported through the inherited NackError fields and a false result rather than as an exception.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// アプリケーション登録から設定類を設定するアプリケーション起動要求を扱うクラスです。
    /// </summary>
    public class ChangeApplicationRequest : SetupAppRequest
    {
        private int m_ApplicationNo;
        private ApplicationSettingInfo m_Application;
        private IF.ReqSetApplicationDetailsNS.ReqSetApplicationDetails m_BaseObject;


        /// <summary>
        /// 現在のインスタンスを初期化します。
        /// </summary>
        public ChangeApplicationRequest()
            : base()
        {
            // The base constructor runs first, so this assignment replaces any message name the
            // base set.
            m_MessageName = "AppReqExtSetApplicationDetails";
        }

        /// <summary>
        /// 装置にアプリケーション起動要求を送信します。
        /// </summary>
        /// <param name="address"></param>
        /// <param name="adminPassword"></param>
        /// <returns >true：要求を送信しデータ収集機器が正常に処理した場合。false：上記以外。</returns>
        public bool Send(string address, string adminPassword)
        {
            // The NACK state is cleared first, so a successful send does not leave a previous
            // call's error visible.
            m_NackError = null;
            m_HasNackError = false;
            // This check runs before any client is obtained, so a wrong type throws
            // InvalidOperationException without contacting the device.
            if (this.ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.Setup)
            {
                throw new InvalidOperationException("ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + this.ClientProtocol.FunctionVersion.ApplicationType.ToString());
            }
            // The protocol is passed to the client before the change call.
            SetupClient client = SetupClientManager.GetSetupClient(address);
            client.SetClientProtocol(this.ClientProtocol);
            try
            {
                client.ChangeApplication(this, adminPassword);
                return true;
            }
            catch (SDKLibraryNackException nackEx)
            {
                m_NackError = (NackError)nackEx;
                m_HasNackError = true;
                return false;
            }
        }

        /// <summary>
        /// アプリケーションメニュー設定情報をReqSetApplicationDetailsに変換します。
        /// </summary>
        /// <returns></returns>
        public IF.ReqSetApplicationDetailsNS.ReqSetApplicationDetails ToReqSetApplicationDetails()
        {
            IF.ReqSetApplicationDetailsNS.ReqSetApplicationDetails reqSetApplicationDetails = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS.ReqSetApplicationDetails();
            reqSetApplicationDetails.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS.ApplicationRegistration();
            if (m_Application != null)
            {
                // The ID is copied only when an application with an ID is present; otherwise the
                // registration is sent without an ID.
                if (m_Application.ID != null)
                {
                    reqSetApplicationDetails.ApplicationRegistration.ID = m_Application.ID;
                }
            }
            // No is always written, so an ApplicationNo that was never set is sent as "0".
            reqSetApplicationDetails.ApplicationRegistration.No = m_ApplicationNo.ToString();
            reqSetApplicationDetails.DetailSetting = this.ToDetailSetting();
            return reqSetApplicationDetails;
        }

        /// <summary>
        /// アプリケーション設定情報をDetailSettingに変換します。
        /// </summary>
        /// <returns></returns>
        public IF.Common.DetailSettingNS.DetailSetting ToDetailSetting()
        {
            IF.Common.DetailSettingNS.DetailSetting retval = null;
            // Returns null when Application or its FunctionVersion is null, or when the type
            // matches none of the eleven listed cases.
            if (m_Application != null && m_Application.FunctionVersion != null)
            {
                // Dispatch uses the declared ApplicationType, not the runtime class, and each case
                // casts. An object whose type value does not match its class therefore throws
                // InvalidCastException. For example, a BrowserLauncherApplicationInfo reaches the
                // BrowserLauncher case because its constructor sets that type.
                switch (m_Application.FunctionVersion.ApplicationType)
                {
                    case ApplicationType.Authentication:
                        retval = ((DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade.AuthenticationApplicationInfo )m_Application).ToDetailSetting();
                        break;
                    case ApplicationType.AuthenticationBrowser:
                        retval = ((DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade.AuthenticationBrowserApplicationInfo)m_Application).ToDetailSetting();
                        break;
                    case ApplicationType.ScanTypeD:
                        retval = ((DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade.ScanTypeDApplicationInfo)m_Application).ToDetailSetting();
                        break;
                    case ApplicationType.ScanTypeS:
                        retval = ((DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade.ScanTypeSApplicationInfo)m_Application).ToDetailSetting();
                        break;
                    case ApplicationType.PullPrint:
                        retval = ((DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade.PullPrintApplicationInfo)m_Application).ToDetailSetting();
                        break;
                    case ApplicationType.JobManagement:
                        retval = ((DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade.JobManagementApplicationInfo)m_Application).ToDetailSetting();
                        break;
                    case ApplicationType.ScanBrowser:
                        retval = ((DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade.ScanBrowserApplicationInfo)m_Application).ToDetailSetting();
                        break;
                    case ApplicationType.PullPrintBrowser:
                        retval = ((DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade.PullPrintBrowserApplicationInfo)m_Application).ToDetailSetting();
                        break;
                    case ApplicationType.ScreenSaver:
                        retval = ((DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade.ScreenSaverApplicationInfo)m_Application).ToDetailSetting();
                        break;
                    case ApplicationType.BrowserLauncher:
                        retval = ((DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade.BrowserLauncherApplicationInfo)m_Application).ToDetailSetting();
                        break;
                    case ApplicationType.GeneralBrowser:
                        retval = ((DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade.GeneralBrowserApplicationInfo)m_Application).ToDetailSetting();
                        break;
                    default:
                        break;
                }
            }
            return retval;
        }

        /// <summary>
        /// アプリケーションメニュー設定情報をReqSetApplicationDetailsから変換します。
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public void Parse(IF.ReqSetApplicationDetailsNS.ReqSetApplicationDetails source)
        {
            if (source == null)
            {
                new SDKLibraryArgumentNullException("source");
            }
            if (source.ApplicationRegistration != null)
            {
                // Parse reads only the registration number; the ID and DetailSetting in the source
                // are not read here. int.Parse throws for text that is not a valid Int32.
                if (source.ApplicationRegistration.No != null)
                {
                    this.m_ApplicationNo = int.Parse(source.ApplicationRegistration.No);
                }
            }
        }

        /// <summary>
        /// No.を取得または設定します。
        /// </summary>
        public int ApplicationNo
        {
            get { return m_ApplicationNo; }
            set { m_ApplicationNo = value; }
        }

        /// <summary>
        /// アプリケーション設定情報を取得または設定します。
        /// </summary>
        public ApplicationSettingInfo Application
        {
            get { return m_Application; }
            set { m_Application = value; }
        }

        public IF.ReqSetApplicationDetailsNS.ReqSetApplicationDetails BaseObject
        {
            get { return m_BaseObject; }
            set { m_BaseObject = value; }
        }
    }
}
