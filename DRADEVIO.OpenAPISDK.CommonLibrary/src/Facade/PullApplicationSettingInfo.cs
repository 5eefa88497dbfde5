/*
 * Extends the application settings with pull-print options: job-call notification, user
 * authentication type, a node path for device information, relay-server authentication and the
 * notification method. The constructor marks the inherited function version as PullPrint and names
 * the application. Deserialize reloads every field, inherited ones included, from XML read off a
 * stream.
 */
using System.Xml;
using System.IO;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    public class PullApplicationSettingInfo : ApplicationSettingInfo
    {
        #region 内部プロパティ
        /// <summary> ジョブコール通知を行うかの設定 </summary>
        private bool m_EnableJobNotify;

        /// <summary> ユーザー認証の設定 </summary>
        private ApplicationAuthenticationType m_AuthenticationType;

        /// <summary> 機器情報を設定するノードパスの設定 </summary>
        private string m_AppNode;

        /// <summary> リレーサーバー認証の有無の設定 </summary>
        private bool m_WithRelayServerAuthentication;

        /// <summary> 通知の方法の設定 </summary>
        private JobNotificationType m_NotificationType;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// PullApplicationSettingInfoのインスタンスを初期化します。
        /// </summary>
        public PullApplicationSettingInfo()
        {
            // This changes the inherited FunctionVersion object in place, so a new instance
            // reports PullPrint with whatever version numbers that object already held.
            m_FunctionVersion.ApplicationType = ApplicationType.PullPrint;

            m_Name = "PullPrint";

            // Built from GetType, so the serializer handles the runtime type of the instance. One
            // is created on every constructor call, including for the temporary object
            // XmlSerializer builds during Deserialize.
            m_Serializer = new System.Xml.Serialization.XmlSerializer(this.GetType());

            m_EnableJobNotify = false;

            m_AuthenticationType = ApplicationAuthenticationType.None;

            m_AppNode = string.Empty;

            m_WithRelayServerAuthentication = false;

            m_NotificationType = JobNotificationType.StatusNotification;
        }
        #endregion

        #region 外部メソッド
        /// <summary>
        /// 指定されたストリームから情報をデシリアライズします。
        /// </summary>
        /// <param name="stream">情報を格納しているストリーム。</param>
        protected override void Deserialize(Stream stream)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            // Without a resolver, the reader does not fetch external resources referenced by the
            // XML, such as DTDs.
            settings.XmlResolver = null;
            // Disposing the reader does not close the stream, because CloseInput keeps its default
            // of false; the caller owns the stream.
            using (XmlReader reader = XmlReader.Create(stream, settings))
            {
                // XmlSerializer builds a separate PullApplicationSettingInfo from the XML, and its
                // private fields are then copied one by one into this instance. A malformed
                // document makes Deserialize throw before any field here is assigned.
                PullApplicationSettingInfo pullApplicationSetting = (PullApplicationSettingInfo)m_Serializer.Deserialize(reader);

                m_MFPIPAddress = pullApplicationSetting.m_MFPIPAddress;

                m_No = pullApplicationSetting.m_No;

                m_Name = pullApplicationSetting.m_Name;

                m_ID = pullApplicationSetting.m_ID;

                m_MfpNode = pullApplicationSetting.m_MfpNode;

                // The temporary object's FunctionVersion replaces this instance's one outright, so
                // the application type is whatever that object held after deserialization.
                m_FunctionVersion = pullApplicationSetting.m_FunctionVersion;

                // Marks that this instance's values now come from XML rather than from the
                // constructor defaults.
                m_IsLoadedXml = true;

                m_EnableJobNotify = pullApplicationSetting.m_EnableJobNotify;

                m_AuthenticationType = pullApplicationSetting.m_AuthenticationType;

                m_AppNode = pullApplicationSetting.m_AppNode;

                m_WithRelayServerAuthentication = pullApplicationSetting.m_WithRelayServerAuthentication;

                m_NotificationType = pullApplicationSetting.m_NotificationType;
            }
        }
        #endregion

        #region 外部プロパティ
        /// <summary>
        /// ジョブ通知を行うかの設定を取得または設定します。
        /// </summary>
        public bool EnableJobNotify
        {
            get
            {
                return m_EnableJobNotify;
            }
            set
            {
                m_EnableJobNotify = value;
            }
        }

        /// <summary>
        /// ユーザー認証の設定を取得または設定します。
        /// </summary>
        public ApplicationAuthenticationType AuthenticationType
        {
            get
            {
                return m_AuthenticationType;
            }
            set
            {
                m_AuthenticationType = value;
            }
        }

        /// <summary>
        ///機器情報を設定するノードパスの設定を取得または設定します。
        /// </summary>
        public string AppNode
        {
            get
            {
                return m_AppNode;
            }
            set
            {
                m_AppNode = value;
            }
        }

        /// <summary>
        /// リレーサーバー認証の有無の設定を取得または設定します。
        /// </summary>
        public bool WithRelayServerAuthentication
        {
            get
            {
                return m_WithRelayServerAuthentication;
            }
            set
            {
                m_WithRelayServerAuthentication = value;
            }
        }

        /// <summary>
        /// 通知の方法の設定を取得または設定します。
        /// </summary>
        public JobNotificationType NotificationType
        {
            get
            {
                return m_NotificationType;
            }
            set
            {
                m_NotificationType = value;
            }
        }
        #endregion
    }
}
