/*
 * Holds one authentication server's address, port and timeout and converts them to and from the
 * string-valued PrimarySetting and SecondarySetting objects. Both To methods produce identical
 * content, with the SSL Enable value fixed at "2". Both Parse overloads read the same three
 * fields, so one instance can serve either role.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
    public class AuthServerSetting
    {
        private string m_Address;
        private int m_Port;
        private int m_Timeout;


        /// <summary>
        /// Chains to the full constructor with a fixed default address, port 50001 and a timeout of
        /// 120.
        /// </summary>
        public AuthServerSetting()
            : this("192.168.0.1", 50001, 120)
        {
        }

        /// <summary>
        /// The timeout defaults to 120, the same value the Parse overloads use when TimeOut is
        /// missing.
        /// </summary>
        public AuthServerSetting(string address, int port)
            : this(address, port, 120)
        {
        }

        public AuthServerSetting(string address, int port, int timeout)
        {
            this.m_Address = address;
            this.m_Port = port;
            this.m_Timeout = timeout;
        }

        public PrimarySetting ToPrimarySetting()
        {
            PrimarySetting wSetting = new PrimarySetting();
            wSetting.Address = this.m_Address;
            wSetting.PortNo = this.m_Port.ToString();
            wSetting.TimeOut = this.m_Timeout.ToString();
            wSetting.SslSetting = new SslSetting();
            wSetting.SslSetting.Enable = "2";
            return wSetting;
        }

        public SecondarySetting ToSecondarySetting()
        {
            SecondarySetting wSetting = new SecondarySetting();
            wSetting.Address = this.m_Address;
            wSetting.PortNo = this.m_Port.ToString();
            wSetting.TimeOut = this.m_Timeout.ToString();
            wSetting.SslSetting = new SslSetting();
            wSetting.SslSetting.Enable = "2";
            return wSetting;
        }

        /// <summary>
        /// Throws on a null source. PortNo is required, and int.Parse throws if it is null or not
        /// an integer, while a missing TimeOut falls back to 120. The SSL setting is not read back.
        /// </summary>
        public void Parse(PrimarySetting source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }
            this.m_Address = source.Address;
            this.m_Port = int.Parse(source.PortNo);
            if (source.TimeOut != null)
            {
                this.m_Timeout = int.Parse(source.TimeOut);
            }
            else
            {
                m_Timeout = 120;
            }
        }

        /// <summary>
        /// Follows the same rules as the PrimarySetting overload, including the 120 fallback and
        /// the required port.
        /// </summary>
        public void Parse(SecondarySetting source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }
            this.m_Address = source.Address;
            this.m_Port = int.Parse(source.PortNo);
            if (source.TimeOut != null)
            {
                this.m_Timeout = int.Parse(source.TimeOut);
            }
            else
            {
                m_Timeout = 120;
            }
        }

        public string Address
        {
            get { return this.m_Address; }
            set { this.m_Address = value; }
        }

        public int Port
        {
            get { return this.m_Port; }
            set { this.m_Port = value; }
        }

        public int Timeout
        {
            get { return this.m_Timeout; }
            set { this.m_Timeout = value; }
        }
    }
}
