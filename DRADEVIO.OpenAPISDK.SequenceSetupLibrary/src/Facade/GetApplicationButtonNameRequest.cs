/*
 * Requests the application button settings from a device's setup service and converts the reply
 * into facade objects. Each Send overload resets the nack state, requires the Setup application
 * type, obtains a SetupClient for the address, applies ClientProtocol and calls the client. A
 * SDKLibraryNackException is caught and recorded in m_NackError and m_HasNackError instead of
 * being thrown. ToReqGetCustomApplicationSetting and Parse map the panel button type to and from
 * the request's Kind string. ToGetCustomApplicationSettingInfo turns a
 * ResGetCustomApplicationSetting reply into an ApplicationGroupingSettingInfoCollection holding
 * either a button name or a list of groups, chosen by the reply's Kind.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Indicates the contents of request of <see cref="GetApplicationButtonNameRequest" />.<br />
    /// アプリケーショングループ設定画面設定取得要求の要求内容を示します。
    /// </summary>
    public class GetApplicationButtonNameRequest : SetupAppRequest
    {
        /// <summary>
        /// Request contents.<br />
        /// パネルボタンの種別
        /// </summary>
        PanelButtonType m_PanelButtonType;

        /// <summary>
        /// Request contents(base object) <br />
        /// 要求内容(基底儀物)
        /// </summary>
        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetCustomApplicationSettingNS.ReqGetCustomApplicationSetting m_BaseObject;

        /// <summary>
        /// Constructor of GetApplicationButtonNameRequest object.<br />
        /// GetApplicationButtonNameRequestオブジェクトを初期化する
        /// </summary>
        public GetApplicationButtonNameRequest()
        {
            // Default kind; only the two-argument Send passes this object to the client, so only
            // that path can carry it.
            m_PanelButtonType = PanelButtonType.ApplicationListName;

            m_MessageName = "AppReqExtGetCustomApplicationSetting";
        }

        /// <summary>
        /// Get button name of application group setting screen.<br />
        /// アプリケーショングループ設定画面のボタン名を取得します。
        /// </summary>
        /// <param name="address">address of device. IP address or Fully Qualified Domain Name is available.<br />
        /// デバイスのアドレス。IPアドレスまたはFQDNが指定可能です。</param>
        /// <returns>Gets the name of the button.<br />
        /// ボタン名を取得する</returns>
        public string Send(string address)
        {
            // An empty string is also the result when the device answers with a nack, so callers
            // must check the recorded nack state to tell a nack from an empty name.
            string name = string.Empty;

            // Nack state is cleared first so a value left from an earlier call does not survive a
            // successful one.
            m_NackError = null;

            m_HasNackError = false;

            // Only the Setup application type is accepted; any other type throws before a
            // connection is made.
            if (ClientProtocol.FunctionVersion.ApplicationType != DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ApplicationType.Setup)
            {
                throw new System.InvalidOperationException("ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + ClientProtocol.FunctionVersion.ApplicationType.ToString());
            }

            // The client is looked up by address on every call and given this request's
            // ClientProtocol before the client call is made.
            SetupClient client = SetupClientManager.GetSetupClient(address);

            client.SetClientProtocol(ClientProtocol);

            // Only nack exceptions are caught; any other exception from the client propagates to
            // the caller.
            try
            {
                // This overload calls the client without passing this request, so the request's
                // panel button type is not handed over from here.
                name = client.GetApplicationButtonName();
            }
            catch (DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNackException ne)
            {
                m_NackError = ne;
                m_HasNackError = true;
            }

            return name;
        }

        /// <summary>
        /// Get button name of application group setting screen.<br />
        /// アプリケーショングループ設定画面のボタン名を取得します。
        /// </summary>
        /// <param name="address">address of device. IP address or Fully Qualified Domain Name is available.<br />デバイスのアドレス。IPアドレスまたはFQDNが指定可能です。</param>
        /// <param name="kind">パネルボタン種別。2とする。</param>
        /// <returns>Gets the Panel Setup.<br />
        /// パネル設置を取得します。</returns>
        public ApplicationGroupingSettingInfoCollection Send(string address ,string kind)
        {
            // Same reset and Setup-type check as the single-argument overload, done before any
            // client is obtained.
            m_NackError = null;

            m_HasNackError = false;

            if (ClientProtocol.FunctionVersion.ApplicationType != DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ApplicationType.Setup)
            {
                throw new System.InvalidOperationException("ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + ClientProtocol.FunctionVersion.ApplicationType.ToString());
            }

            SetupClient client = SetupClientManager.GetSetupClient(address);

            client.SetClientProtocol(ClientProtocol);

            try
            {
                // This overload passes the request itself to the client and returns the client's
                // collection directly.
                return client.GetApplicationButtonName(this) ;
            }
            catch (DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNackException ne)
            {
                m_NackError = ne;
                m_HasNackError = true;
                // Null, not an empty collection, signals a nack here, unlike the string overload's
                // empty result.
                return null;
            }
        }

        /// <summary>
        /// Convert this object to DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetCustomApplicationSettingNS.ReqGetCustomApplicationSetting object.<br />
        /// このオブジェクトをDRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetCustomApplicationSettingNS.ReqGetCustomApplicationSettingオブジェクトに変換します。
        /// </summary>
        /// <returns>"Converted object."<br />
        /// 変換されたオブジェクト</returns>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetCustomApplicationSettingNS.ReqGetCustomApplicationSetting ToReqGetCustomApplicationSetting()
        {
            // Kind is the enum's underlying integer written as decimal text; for example, a member
            // with value 1 becomes "1".
            return new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetCustomApplicationSettingNS.ReqGetCustomApplicationSetting()
            {
                Kind = ((int)m_PanelButtonType).ToString(),
            };
        }

        /// <summary>
        /// Parse object.<br />
        /// オブジェクトを解析します。
        /// </summary>
        /// <param name="source"><see cref="DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetCustomApplicationSettingNS.ReqGetCustomApplicationSetting" />object.
        /// <br /><see cref="DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetCustomApplicationSettingNS.ReqGetCustomApplicationSetting" />オブジェクト</param>
        /// <exception cref="System.ArgumentNullException">source is null.</exception>
        /// <exception cref="System.ArgumentException">source is invalid value.</exception>
        public void Parse(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetCustomApplicationSettingNS.ReqGetCustomApplicationSetting source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source");
            }

            // A null or empty Kind leaves the current type unchanged. Non-numeric text throws
            // FormatException from int.Parse, and the cast accepts any integer, even one that
            // matches no enum member.
            if (!string.IsNullOrEmpty(source.Kind))
            {
                m_PanelButtonType = (PanelButtonType)(int.Parse(source.Kind));
            }
        }

        /// <summary>
        /// Convert the response object to SequenceSetupLibrary.Facade.ApplicationGroupingSettingInfoCollection object.<br />
        /// 応答オブジェクトをSequenceSetupLibrary.Facade.ApplicationGroupingSettingInfoCollectionオブジェクトに変換します。
        /// </summary>
        /// <param name="source">ResGetCustomApplicationSetting object.<br />ResGetCustomApplicationSettingオブジェクト</param>
        /// <returns>"Converted object."<br />変換されたオブジェクト</returns>
        /// <exception cref="System.ArgumentNullException">source is null.</exception>
        /// <exception cref="System.ArgumentException">source is invalid value.</exception>
        public ApplicationGroupingSettingInfoCollection ToGetCustomApplicationSettingInfo(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source");
            }
            // The new collection starts with an empty button name and ApplicationListName, which
            // is what the caller gets back when Kind is null or neither branch below applies.
            ApplicationGroupingSettingInfoCollection ret = new ApplicationGroupingSettingInfoCollection();

            // Only null is checked here, so an empty Kind reaches int.Parse and throws
            // FormatException.
            if (source.Kind != null)
            {
                ret.PanelButtonType = (PanelButtonType)(int.Parse(source.Kind));
                // The reply's Kind decides which part is read: ApplicationListName reads only
                // AppButton.Name, and GroupSetting reads only the group list. Other kinds, or
                // ApplicationListName without AppButton, leave the collection empty with the
                // default name.
                if (source.AppButton != null && ret.PanelButtonType == PanelButtonType.ApplicationListName)
                {
                    ret.ButtonName = source.AppButton.Name;
                }
                else if (ret.PanelButtonType == PanelButtonType.GroupSetting && source.ApplicationGroupingSettingList != null
                    && source.ApplicationGroupingSettingList.ArraySize != "0"
                    && source.ApplicationGroupingSettingList.ApplicationGroupingSetting != null)
                {
                    // ArraySize is compared as text with "0"; a list reporting "0" skips the loop
                    // even if the array is present, while any other size text proceeds as long as
                    // the array is non-null.
                    foreach (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting appset in source.ApplicationGroupingSettingList.ApplicationGroupingSetting)
                    {
                        // Each reply group becomes a new ApplicationGroupingSetting, so its number
                        // and name stay string.Empty when the reply leaves them null or empty.
                        ApplicationGroupingSetting comSet = new ApplicationGroupingSetting();
                        comSet.Enable = OAPConvert.OFFON(appset.Enable);
                        if (!string.IsNullOrEmpty(appset.GroupName))
                        {
                            comSet.GroupName = appset.GroupName;
                        }
                        if (!string.IsNullOrEmpty(appset.GroupNo))
                        {
                            comSet.GroupNo = appset.GroupNo;
                        }
                        if (appset.ApplicationRegistrationList != null && appset.ApplicationRegistrationList.ApplicationRegistration != null)
                        {
                            foreach (IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration apr in appset.ApplicationRegistrationList.ApplicationRegistration)
                            {
                                // Only No is copied into the ApplicationInfo, and the other fields
                                // keep their defaults. A null No makes int.Parse throw
                                // ArgumentNullException, and a non-numeric No makes it throw
                                // FormatException.
                                ApplicationInfo appInfo = new ApplicationInfo();
                                appInfo.No = int.Parse(apr.No);
                                comSet.ApplicationInfos.Add(appInfo);
                            }
                        }
                        if (appset.GeneralApplicationRegistrationList != null && appset.GeneralApplicationRegistrationList.ApplicationRegistration != null)
                        {
                            foreach (IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration apr in appset.GeneralApplicationRegistrationList.ApplicationRegistration)
                            {
                                // General registrations go into SpecialApplicationInfos, the
                                // counterpart of GeneralApplicationRegistrationList in
                                // ApplicationGroupingSetting.ToApplicationGroupingSetting.
                                ApplicationInfo appInfo = new ApplicationInfo();
                                appInfo.No = int.Parse(apr.No);
                                comSet.SpecialApplicationInfos.Add(appInfo);
                            }
                        }
                        // Groups are added in reply order, so collection indexes follow the order
                        // of the reply array.
                        ret.Add(comSet);
                    }
                }
            }

            return ret;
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
        /// Property <see cref="DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetCustomApplicationSettingNS.ReqGetCustomApplicationSetting" />.
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetCustomApplicationSettingNS.ReqGetCustomApplicationSetting BaseObject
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
    }
}
