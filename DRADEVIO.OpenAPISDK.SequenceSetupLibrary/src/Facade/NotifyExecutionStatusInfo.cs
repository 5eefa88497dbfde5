/*
 * Holds the notification settings for execution status (a switch plus host address, port, SSL
 * flag, URI address and proxy flag) and converts them to and from the NotifyExecutionStatus
 * request type. ToNotifyExexcutionStatus always writes the switch but adds the address block only
 * for one converted switch value. Parse reads whichever parts are present and leaves the other
 * fields as they were.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    using DRADEVIO.OpenAPISDK.CommonLibrary;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SslSettingNS;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqExecuteConnectNS;

    public class NotifyExecutionStatusInfo
    {
        private bool m_EnableNotificationSetting;
        private string m_HostNotificationAddress;
        /// <summary>
        /// Not set in the constructor, so it stays 0 until set or parsed and is then sent as "0".
        /// </summary>
        private int m_HostNotificationPortno;
        private bool m_HostNotificationSSL;
        private string m_NotificationURIAddress;
        private bool m_NotificationProxySetting;
        public NotifyExecutionStatusInfo()
        {
            m_EnableNotificationSetting = false;
            m_HostNotificationAddress = string.Empty;
            m_HostNotificationSSL = false;
            m_NotificationURIAddress = string.Empty;
            m_NotificationProxySetting = false;

        }
        /// <summary>
        /// Builds a new NotifyExecutionStatus on each call, with the switch converted by
        /// OAPConvert.OFFON.
        /// </summary>
        public NotifyExecutionStatus ToNotifyExexcutionStatus()
        {
            NotifyExecutionStatus result = new NotifyExecutionStatus();

            result.NotificationSetting = OAPConvert.OFFON(m_EnableNotificationSetting);

            // Address information is built only when the converted switch equals "2". For any
            // other value the result carries just the switch, with no HOST, URI or proxy entry.
            if (result.NotificationSetting == "2")
            {
                result.Addressinformation = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqExecuteConnectNS.Addressinformation();
                result.Addressinformation.HOST = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqExecuteConnectNS.HOST();
                result.Addressinformation.HOST.Portnumber = m_HostNotificationPortno.ToString();
                result.Addressinformation.HOST.NotificationAddress = m_HostNotificationAddress;

                // HOST always gets an SslSetting carrying the converted SSL flag, whether SSL is
                // set or not.
                result.Addressinformation.HOST.SslSetting = new SslSetting();
                result.Addressinformation.HOST.SslSetting.Enable = OAPConvert.OFFON(m_HostNotificationSSL);

                // URI is added only for a non-empty address, so an empty or null
                // NotificationURIAddress sends no URI element.
                if (!string.IsNullOrEmpty(m_NotificationURIAddress))
                {
                    result.Addressinformation.URI = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqExecuteConnectNS.URI();
                    result.Addressinformation.URI.NotificationAddress = m_NotificationURIAddress;
                }

                result.Addressinformation.ProxySetting = OAPConvert.OFFON(m_NotificationProxySetting);
            }
           
            return result;
        }
        /// <summary>
        /// Missing elements do not reset fields: each value is taken only when its element is
        /// non-null, so a partial response mixes new and earlier values. Port text is read with
        /// int.Parse and throws when it is not numeric.
        /// </summary>
        public void Parse(NotifyExecutionStatus source)
        {
            if (source == null)
            {
                new SDKLibraryArgumentNullException("source");
            }

            // When source is null this guard skips all reading, and every field keeps its value.
            if (source != null)
            {
                
                if (source.NotificationSetting != null)
                {
                    m_EnableNotificationSetting = OAPConvert.OFFON(source.NotificationSetting);
                }
                if (source.Addressinformation != null)
                {
                    if (source.Addressinformation.HOST != null)
                    {
                        if (source.Addressinformation.HOST.Portnumber != null)
                        {
                            m_HostNotificationPortno = int.Parse(source.Addressinformation.HOST.Portnumber);
                        }
                        if (source.Addressinformation.HOST.NotificationAddress != null)
                        {
                            m_HostNotificationAddress = source.Addressinformation.HOST.NotificationAddress;
                        }
                        if (source.Addressinformation.HOST.SslSetting != null)
                        {
                            m_HostNotificationSSL = OAPConvert.OFFON(source.Addressinformation.HOST.SslSetting.Enable);
                        }

                    }
                    if (source.Addressinformation.URI != null)
                    {
                        // The URI address is copied even when null, so parsing a URI element
                        // without an address can leave NotificationURIAddress null.
                        m_NotificationURIAddress = source.Addressinformation.URI.NotificationAddress;
                    }
                    if (source.Addressinformation.ProxySetting != null)
                    {
                        m_NotificationProxySetting = OAPConvert.OFFON(source.Addressinformation.ProxySetting);
                    }
                }
            }
        }

        public bool EnableNotificationSetting
        {
            get { return m_EnableNotificationSetting; }
            set { m_EnableNotificationSetting = value; }
        }
        public string HostNotificationAddress
        {
            get { return m_HostNotificationAddress; }
            set { m_HostNotificationAddress = value; }
        }

        public int HostNotificationPortno
        {
            get { return m_HostNotificationPortno; }
            set { m_HostNotificationPortno = value; }
        }

        public bool HostNotificationSSL
        {
            get { return m_HostNotificationSSL; }
            set { m_HostNotificationSSL = value; }
        }
        public string NotificationURIAddress
        {
            get { return m_NotificationURIAddress; }
            set { m_NotificationURIAddress = value; }
        }
        public bool NotificationProxySetting
        {
            get { return m_NotificationProxySetting; }
            set { m_NotificationProxySetting = value; }
        }
    }
}
