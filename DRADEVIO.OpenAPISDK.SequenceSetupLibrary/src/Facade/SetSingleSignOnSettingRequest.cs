/*
 * Writes the single sign-on settings as a list. The constructor fixes the setting type and creates
 * an empty SingleSignOnSettingInfos. Building a request turns each held entry into a wire entry in
 * order. Reading a request converts each wire entry into a new SingleSignOnSettingInfo and appends
 * it to the held collection.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// シングルサインオン設定の設定を行うためのクラスです。
    /// </summary>
    public class SetSingleSignOnSettingRequest : SetDeviceSettingRequest
    {
        private SingleSignOnSettingInfos m_SingleSignOnSettingInfos;

        /// <summary>
        /// SetSingleSignOnSettingRequestのコンストラクタです。
        /// </summary>
        public SetSingleSignOnSettingRequest()
            : base(DeviceSettingType.SingleSignOn)
        {
            // Starts as an empty collection, so building a request right away sends an empty list.
            m_SingleSignOnSettingInfos = new SingleSignOnSettingInfos();
        }

        /// <summary>
        /// このオブジェクトの値をReqSetDeviceSettingに変換して返します。
        /// </summary>
        /// <returns>変換したReqSetDeviceSetting</returns>
        public override ReqSetDeviceSetting ToReqSetDeviceSetting()
        {
            ReqSetDeviceSetting source = base.ToReqSetDeviceSetting();

            // The list is always created, so the request carries an empty list rather than none
            // when there are no entries.
            source.SingleSignOnSettingList = new SingleSignOnSettingList();
            // A null inner collection is treated the same as an empty one.
            if (m_SingleSignOnSettingInfos.SingleSignOnSettingInfo != null)
            {
                foreach (SingleSignOnSettingInfo info in m_SingleSignOnSettingInfos.SingleSignOnSettingInfo)
                {
                    // Entries keep their collection order in the list.
                    source.SingleSignOnSettingList.Add(info.ToSingleSignOnSetting());
                }
            }

            return source;
        }

        /// <summary>
        /// 指定したReqSetDeviceSettingのインスタンスの値を、このオブジェクトに反映させます。
        /// </summary>
        /// <param name="source">変換するReqSetDeviceSetting</param>
        public override void ToReqSetDeviceSetting(ReqSetDeviceSetting source)
        {
            if (source == null)
            {
                // Checked here as well as in the base, because the base call below is the first
                // use of source.
                throw new ArgumentNullException("source");
            }

            //値の変換
            base.ToReqSetDeviceSetting(source);
            if (source.SingleSignOnSettingList != null)
            {
                if (source.SingleSignOnSettingList.SingleSignOnSetting != null)
                {
                    foreach(SingleSignOnSetting item in source.SingleSignOnSettingList.SingleSignOnSetting)
                    {
                        // A new info object is made per wire entry so that entries do not share
                        // state.
                        SingleSignOnSettingInfo info = new SingleSignOnSettingInfo();
                        info.ToSingleSignOnSetting(item);
                        // Entries are appended to the current collection, and entries already held
                        // stay. For example, holding one entry and reading a request with two
                        // leaves three.
                        m_SingleSignOnSettingInfos.Add(info);
                    }
                }
            }
        }

        /// <summary>
        /// シングルサインオン設定の設定を指定・取得します。
        /// </summary>
        public SingleSignOnSettingInfos SingleSignOnSettingInfos
        {
            get { return m_SingleSignOnSettingInfos; }
            set { m_SingleSignOnSettingInfos = value; }
        }
    }
}
