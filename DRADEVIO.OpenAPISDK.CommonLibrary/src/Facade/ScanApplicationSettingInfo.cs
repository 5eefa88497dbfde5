/*
 * Extends the application settings with scan options: user authentication type, job-call
 * notification and the notification method. The constructor tags the inherited function version as
 * ScanTypeD and names the application. Deserialize replaces every field, inherited ones included,
 * with values from XML read off a stream.
 */
using System.Xml;
using System.IO;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    public class ScanApplicationSettingInfo : ApplicationSettingInfo
    {
        #region 内部プロパティ
        /// <summary> ユーザー認証の設定 </summary>
        private ApplicationAuthenticationType m_AuthenticationType;

        /// <summary> ジョブコール通知を行うかの設定 </summary>
        private bool m_EnableJobNotify;

        /// <summary> 通知の方法の設定 </summary>
        private JobNotificationType m_NotificationType;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// ScanApplicationSettingInfoのインスタンスを初期化します。
        /// </summary>
        public ScanApplicationSettingInfo()
        {
            // Edits the inherited FunctionVersion object in place; ToString on it then starts with
            // "Scan Type-D".
            m_FunctionVersion.ApplicationType = ApplicationType.ScanTypeD;

            m_Name = "ScanTypeD";

            // Created per instance for the runtime type, including for the temporary object built
            // while deserializing.
            m_Serializer = new System.Xml.Serialization.XmlSerializer(this.GetType());

            m_EnableJobNotify = false;

            m_AuthenticationType = ApplicationAuthenticationType.None;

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
            // With no resolver, external resources referenced by the XML are not fetched, and
            // disposing the reader leaves the caller's stream open.
            settings.XmlResolver = null;
            using (XmlReader reader = XmlReader.Create(stream, settings))
            {
                // The XML becomes a new ScanApplicationSettingInfo whose private fields are copied
                // here. If deserialization throws, nothing in this instance has been changed yet.
                ScanApplicationSettingInfo scanApplicationSetting = (ScanApplicationSettingInfo)m_Serializer.Deserialize(reader);

                m_MFPIPAddress = scanApplicationSetting.m_MFPIPAddress;

                m_No = scanApplicationSetting.m_No;

                m_Name = scanApplicationSetting.m_Name;

                m_ID = scanApplicationSetting.m_ID;

                m_MfpNode = scanApplicationSetting.m_MfpNode;

                // The FunctionVersion object itself is taken over from the temporary instance,
                // rather than its values being copied into the existing one.
                m_FunctionVersion = scanApplicationSetting.m_FunctionVersion;

                m_IsLoadedXml = true;

                m_EnableJobNotify = scanApplicationSetting.m_EnableJobNotify;

                m_AuthenticationType = scanApplicationSetting.m_AuthenticationType;

                // Unlike the pull-print variant, there are no node path or relay-server fields to
                // restore.
                m_NotificationType = scanApplicationSetting.m_NotificationType;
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
