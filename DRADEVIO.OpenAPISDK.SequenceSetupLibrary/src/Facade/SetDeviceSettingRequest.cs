/*
 * Base for requests that write one device setting. The constructor records which setting type the
 * request carries. Send checks that the client protocol is a Setup application, gets a client for
 * the address, and passes this object to SetDeviceSetting. A NACK from the device becomes a false
 * return with the error kept on the request, while any other exception reaches the caller.
 * Subclasses extend both ToReqSetDeviceSetting overloads, calling the base first so SettingType is
 * handled before their own nested setting.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// 装置情報設定要求を行うための基本クラスです。<br/>
    /// このクラスから直接インスタンスを生成しないでください。
    /// </summary>
    public abstract class SetDeviceSettingRequest : SetupAppRequest
    {
        #region メンバ辺数
        /// <summary>
        /// 拡張機能設定の種別
        /// </summary>
        private DeviceSettingType m_SettingType;

        /// <summary>
        /// 装置情報設定要求から変換した元のObject
        /// </summary>
        private ReqSetDeviceSetting m_BaseObject;
        #endregion

        /// <summary>
        /// SetDeviceSettingRequestのコンストラクタです。
        /// </summary>
        /// <param name="settingType">拡張機能設定の種別</param>
        public SetDeviceSettingRequest(DeviceSettingType settingType)
            : base()
        {
            //値の変換
            m_MessageName = "AppReqExtSetDeviceSetting";
            // The setting type comes only from the subclass constructor, or from a later parse or
            // the DeviceSettingType setter.
            m_SettingType = settingType;
        }

        /// <summary>
        /// コマンドを送信し、応答結果を返します。
        /// </summary>
        /// <param name="address">IPアドレスまたは接続文字列</param>
        /// <param name="adminPassword">認証パスワード</param>
        /// <returns>処理の成否。成功はtrue、失敗はfalse。</returns>
        public bool Send(string address, string adminPassword)
        {
            //値の初期化
            m_NackError = null;
            // The NACK state is cleared first so that an error from an earlier Send does not
            // survive into this one.
            m_HasNackError = false;
            
            //拡張アプリケーション向けになっているか判定
            if (this.ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.Setup)
            {
                //SDK自身が不正な値を設定している
                throw new InvalidOperationException("ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : "
                    + this.ClientProtocol.FunctionVersion.ApplicationType.ToString());
            }

            //機器への通信を行うクライアントを取得
            SetupClient client = SetupClientManager.GetSetupClient(address);
            // Reached only when the ApplicationType check passes; otherwise
            // InvalidOperationException is thrown before any client is fetched. The protocol is
            // set on the client before the call so the request goes out under this object's
            // ClientProtocol.
            client.SetClientProtocol(ClientProtocol);

            //サーバーへの接続を行う
            try
            {
                // Only SDKLibraryNackException is caught; any other exception propagates with the
                // NACK fields still cleared.
                client.SetDeviceSetting(this, adminPassword);
                return true;
            }
            catch (SDKLibraryNackException ex)
            {
                // The NACK is kept on the request, so callers inspect it after Send returns false.
                m_NackError = (NackError)ex;
                m_HasNackError = true;
                return false;
            }
        }

        /// <summary>
        /// このオブジェクトの値をReqSetDeviceSettingに変換して返します。
        /// </summary>
        /// <returns>変換したReqSetDeviceSetting</returns>
        public virtual ReqSetDeviceSetting ToReqSetDeviceSetting()
        {
            ReqSetDeviceSetting source = new ReqSetDeviceSetting();

            // The enum's numeric value is written as a decimal string, so a member whose value is
            // 5 is sent as "5".
            source.SettingType = ((int)m_SettingType).ToString();

            return source;
        }

        /// <summary>
        /// 指定したReqSetDeviceSettingのインスタンスの値を、このオブジェクトに反映させます。
        /// </summary>
        /// <param name="source">変換するReqSetDeviceSetting</param>
        public virtual void ToReqSetDeviceSetting(ReqSetDeviceSetting source)
        {
            if (source == null)
            {
                // A null source throws before SettingType is read, which the subclass overrides
                // rely on when they call the base first.
                throw new ArgumentNullException("source");
            }

            if (source.SettingType != null)
            {
                // int.Parse throws on a non-numeric string, and casting an int to the enum does
                // not check that the value is a defined member. A null SettingType keeps the
                // current type.
                m_SettingType = (DeviceSettingType)int.Parse(source.SettingType);
            }
        }

        /// <summary>
        /// 拡張機能設定の種別を指定します。
        /// </summary>
        public DeviceSettingType DeviceSettingType
        {
            get { return m_SettingType; }
            set { m_SettingType = value; }
        }

        /// <summary>
        /// 装置情報設定要求から変換した元のObjectを取得します。
        /// </summary>
        public ReqSetDeviceSetting BaseObject
        {
            get { return m_BaseObject; }
            set { m_BaseObject = value; }
        }
    }
}
