/*
 * Holds one single sign-on entry, made up of a registration number and an on/off flag, and
 * converts it to and from the SingleSignOnSetting wire object. Writing always creates the
 * AppRegistration holder with the number as a decimal string. Reading converts Enable
 * unconditionally and parses the number only when the registration holder is present. Clone copies
 * both values into a new instance.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// シングルサインオン設定の取得要求の応答を扱うクラスです。
    /// </summary>
    public class SingleSignOnSettingInfo
    {
        #region メンバ変数
        /// <summary>
        /// 登録番号を指定・取得します。
        /// </summary>
        private int m_RegistrationNo;

        /// <summary>
        /// 有効/無効を設定します。
        /// </summary>
        private bool m_Enable;
        #endregion

        #region 公開メソッド

        /// <summary>
        /// SingleSignOnSettingInfoのコンストラクタです。
        /// </summary>
        public SingleSignOnSettingInfo()
            : base()
        {
            // The registration number defaults to 1, so an unchanged entry is sent with No "1".
            m_RegistrationNo = 1;
            m_Enable = false;
        }

        /// <summary>
        /// OpenAPI通信用シングルサインオン設定をのインスタンスに変換します。
        /// </summary>
        /// <returns>OpenAPI通信用シングルサインオン設定</returns>
        public SingleSignOnSetting ToSingleSignOnSetting()
        {
            SingleSignOnSetting result = new SingleSignOnSetting();

            // Enable is converted through OAPConvert.OFFON, the same conversion used when reading.
            result.Enable = OAPConvert.OFFON(m_Enable);
            // The registration holder is always created, so No is always sent.
            result.ApplicationRegistration = new AppRegistration();
            result.ApplicationRegistration.No = m_RegistrationNo.ToString();
            
            return result;
        }
        
        /// <summary>
        /// 指定したOpenAPI通信用シングルサインオン設定インスタンスの値を、
        /// このインスタンスに反映させます。
        /// </summary>
        /// <param name="source">変換するシングルサインオン設定</param>
        public void ToSingleSignOnSetting(SingleSignOnSetting source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            // 有効/無効
            m_Enable = OAPConvert.OFFON(source.Enable);

            // 登録番号
            if (source.ApplicationRegistration != null)
            {
                // int.Parse throws on a null, non-numeric or out-of-range No; Enable has already
                // been updated by then. A missing holder keeps the current number.
                m_RegistrationNo = int.Parse(source.ApplicationRegistration.No);
            }
        }
        /// <summary>
        /// このデータのコピーを生成します。
        /// </summary>
        /// <returns>コピーされた本クラスのオブジェクト</returns>
        public SingleSignOnSettingInfo Clone()
        {
            // Both fields are value types, so the copy shares nothing with the original.
            SingleSignOnSettingInfo result = new SingleSignOnSettingInfo
            {
                RegistrationNo = m_RegistrationNo,
                Enable = m_Enable
            };
            return result;
        }
        #endregion

        #region 公開プロパティ

        /// <summary>
        /// 登録番号を指定・取得します。
        /// </summary>
        public int RegistrationNo
        {
            get
            {
                return m_RegistrationNo;
            }
            set
            {
                // No range check is made; any int is accepted and written as a decimal string when
                // converted.
                m_RegistrationNo = value;
            }
        }
        /// <summary>
        /// 「シングルサインオン設定」の有効/無効を指定・取得します。
        /// </summary>
        public bool Enable
        {
            get
            {
                return m_Enable;
            }
            set
            {
                m_Enable = value;
            }
        }
        #endregion
    }
}
