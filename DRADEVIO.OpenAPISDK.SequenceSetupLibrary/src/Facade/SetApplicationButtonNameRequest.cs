namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Indicates the contents of request of <see cref="SetApplicationButtonNameRequest" />.<br />
    /// アプリケーショングループ設定画面設定変更要求の要求内容を示します。
    /// </summary>
    public class SetApplicationButtonNameRequest : SetupAppRequest
    {
        /// <summary>
        /// Request contents.<br />
        /// 設置画面のボタン名
        /// </summary>
        string m_ButtonName;

        /// <summary>
        /// Request contents.<br />
        /// パネルボタン種別
        /// </summary>
        PanelButtonType m_PanelButtonType;

        /// <summary>
        /// ApplicationGroupingSetting.<br />
        /// ApplicationGroupingSetting
        /// </summary>
        ApplicationGroupingSetting m_ApplicationGroupingSetting;

        /// <summary>
        /// Request contents(base object) <br />
        /// 要求内容(基底儀物)
        /// </summary>
        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting m_BaseObject;

        /// <summary>
        /// Constructor of SetApplicationButtonNameRequest object.<br />
        /// SetApplicationButtonNameRequestオブジェクトを初期化する
        /// </summary>
        public SetApplicationButtonNameRequest()
        {
            // Defaults describe an application-list-name change to an empty name, with no group
            // setting.
            m_ButtonName = string.Empty;

            m_PanelButtonType = PanelButtonType.ApplicationListName;

            m_ApplicationGroupingSetting = null;

            m_MessageName = "AppReqExtSetCustomApplicationSetting";
        }

        /// <summary>
        /// Set button name of application group setting screen.<br />
        /// アプリケーショングループ設定画面のボタン名を変更します。
        /// </summary>
        /// <param name="address">IP address or Fully Qualified Domain Name of device.<br />
        /// デバイスのIPアドレスまたはFQDN</param>
        /// <param name="adminPassword">Administration password for setup application service.<br />
        /// 設定アプリケーションサービスを認証するための管理者のパスワード</param>
        /// <returns>when successful, True is returned. when unsuccessful, False is returned.<br />成功した場合はTrue、失敗した場合はFalseを返却する。</returns>
        /// <exception cref="System.InvalidOperationException">ApplicationType is invalid value in ClientProtocol.FunctionVersion property.</exception>
        public bool Send(string address, string adminPassword)
        {
            // The error state is cleared first so HasNackError reflects only this call.
            m_NackError = null;

            m_HasNackError = false;

            // Only the Setup application type is accepted; any other type throws before a
            // connection is made.
            if (ClientProtocol.FunctionVersion.ApplicationType != DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ApplicationType.Setup)
            {
                throw new System.InvalidOperationException("ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + ClientProtocol.FunctionVersion.ApplicationType.ToString());
            }

            SetupClient client = SetupClientManager.GetSetupClient(address);

            client.SetClientProtocol(ClientProtocol);

            try
            {
                // Success is reported only when the client returns without a refusal; other
                // exceptions propagate to the caller.
                client.SetApplicationButtonName(this, adminPassword);
                return true;
            }
            catch (DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNackException ne)
            {
                m_NackError = ne;
                m_HasNackError = true;
                return false;
            }
        }

        /// <summary>
        /// Convert this object to <see cref="DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting" /> object.<br />
        /// このオブジェクトを<see cref="DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting" />オブジェクトに変換します。
        /// </summary>
        /// <returns>"Converted object."<br />
        /// 変換されたオブジェクト</returns>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting ToReqSetCustomApplicationSetting()
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting ret = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting();
            // A kind of numeric value 0 sends a request with no Kind, no button name and no group
            // setting.
            if ((int)m_PanelButtonType != 0)
            {
                ret.Kind = ((int)m_PanelButtonType).ToString();
                // Exactly one payload is sent: the group setting for GroupSetting, the button name
                // for any other nonzero kind.
                if (m_PanelButtonType == PanelButtonType.GroupSetting)
                {
                    // With GroupSetting and no group assigned, neither payload is sent.
                    if (m_ApplicationGroupingSetting != null)
                    {
                        ret.ApplicationGroupingSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting();
                        ret.ApplicationGroupingSetting = m_ApplicationGroupingSetting.ToApplicationGroupingSetting();
                    }
                    ret.AppButton = null;
                }
                else
                {
                    ret.AppButton = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS.AppButton();
                    ret.AppButton.Name = m_ButtonName;
                    ret.ApplicationGroupingSetting = null;
                }
            }
            return ret;
        }

        /// <summary>
        /// Parse object.<br />
        /// オブジェクトを解析します。
        /// </summary>
        /// <param name="source"><see cref="DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting" />object.
        /// <br /><see cref="DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting" />オブジェクト</param>
        /// <exception cref="System.ArgumentNullException">source is null.</exception>
        /// <exception cref="System.ArgumentException">source is invalid value.</exception>
        public void Parse(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source");
            }

            // Each field is applied only when present, so Parse merges into the current request
            // instead of replacing it.
            if (source.AppButton != null)
            {
                m_ButtonName = source.AppButton.Name;
            }


            if (source.Kind != null)
            {
                m_PanelButtonType = (PanelButtonType)(int.Parse(source.Kind));
            }

            if (source.ApplicationGroupingSetting != null)
            {
                // An existing group setting is reused, so parsed registrations are appended to
                // those it already holds.
                if (m_ApplicationGroupingSetting == null)
                {
                    m_ApplicationGroupingSetting = new ApplicationGroupingSetting();
                }
                m_ApplicationGroupingSetting.ToApplicationGroupingSetting(source.ApplicationGroupingSetting);
            }
        }

        /// <summary>
        /// The type of the panel button.<br />
        /// パネルボタン種別
        /// </summary>
        public PanelButtonType PanelButtonType
        {
            get
            {
                return m_PanelButtonType;
            }
            set
            {
                m_PanelButtonType = value;
            }
        }

        /// <summary>
        /// The button name.<br />
        /// 設置画面のボタン名
        /// </summary>
        public string ButtonName
        {
            get
            {
                return m_ButtonName;
            }
            set
            {
                m_ButtonName = value;
            }
        }

        /// <summary>
        /// Property <see cref="DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting" />.
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting BaseObject
        {
            get
            {
                return m_BaseObject;
            }
            set
            {
                m_BaseObject = value;
            }
        }
        /// <summary>
        /// The applicationGroupingSetting.<br />
        /// applicationGroupingSetting設定
        /// </summary>
        public ApplicationGroupingSetting ApplicationGroupingSetting
        {
            get
            {
                return m_ApplicationGroupingSetting;
            }
            set
            {
                m_ApplicationGroupingSetting = value;
            }
        }
    }
}
