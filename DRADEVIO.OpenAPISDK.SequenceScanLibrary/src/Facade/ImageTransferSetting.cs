/*
 * Converts scan image-transfer destination settings to and from the serialization type
 * ImageTransferProtocolSetting. The abstract base holds the protocol type and an
 * EncryptionSetting, and it fills the shared parts of the serialized form: encryption goes under
 * ImageTransfer.Security and the protocol goes into Type as its integer string. The WebDAV
 * subclass calls the base first and then writes or reads its own WebDavConfiguration block. Parse
 * skips missing nested objects and maps a protocol number it cannot recognise to -1. The Protocol
 * getter exposes that -1, but the setter rejects it.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ImageTransferProtocolSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade
{
    /// <summary>
    /// 送信プロトコルの種類とそれに紐付く設定を表します。
    /// </summary>
    public abstract class ImageTransferSetting
    {
        /// <summary>
        /// Sentinel stored in m_Protocol when Parse meets a Type string that is not a number or
        /// matches no ScanTransferProtocolType member. The Protocol setter refuses this value, so
        /// only Parse can put it there.
        /// </summary>
        private const int UNDEFINED_ENUM_VALUE = -1;

        /// <summary>
        /// Created once in the constructor and never replaced. Parse updates it in place, and the
        /// Encryption property returns this same instance, so changes made through the property
        /// appear in later ToImageTransferProtocolSetting output.
        /// </summary>
        private EncryptionSetting m_Encryption;
        /// <summary>
        /// 送信プロトコルの種類を表します。
        /// </summary>
        protected ScanTransferProtocolType m_Protocol;

        /// <summary>
        /// インスタンスを初期化します。
        /// </summary>
        /// <param name="protocol"></param>
        public ImageTransferSetting(ScanTransferProtocolType protocol)
        {
            // Creating the encryption object here lets ToImageTransferProtocolSetting and Parse
            // use it without null checks.
            m_Encryption = new EncryptionSetting();
            m_Protocol = protocol;
        }

        /// <summary>
        /// <seealso cref="ImageTransferProtocolSetting"/>へ変換します。
        /// </summary>
        /// <returns></returns>
        public virtual ImageTransferProtocolSetting ToImageTransferProtocolSetting()
        {
            ImageTransferProtocolSetting ret = new ImageTransferProtocolSetting();

            // ImageTransfer and Security are built fresh on every call, so the encryption part is
            // always present in the output, even when nothing was ever parsed.
            ret.ImageTransfer = new ImageTransfer();
            ret.ImageTransfer.Security = new Security();
            ret.ImageTransfer.Security.Encription = m_Encryption.ToEncription();

            // The protocol is sent as the decimal string of its enum value; for example, the -1
            // sentinel left by Parse is written back out as "-1".
            ret.Type = ((int)m_Protocol).ToString();

            return ret;
        }

        /// <summary>
        /// <seealso cref="ImageTransferProtocolSetting"/>から変換します。
        /// </summary>
        /// <param name="source"></param>
        public virtual void Parse(ImageTransferProtocolSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // Any level of the nested encryption path may be null. If one is missing, the current
            // encryption settings are left unchanged rather than reset.
            if (source.ImageTransfer != null &&
               source.ImageTransfer.Security != null &&
               source.ImageTransfer.Security.Encription != null)
            {
                m_Encryption.Parse(source.ImageTransfer.Security.Encription);
            }

            // A null Type keeps the protocol already held. For a new WebDavImageTransferSetting,
            // that is the WebDav value given to the constructor.
            if (source.Type != null)
            {
                int parseResult;
                // Both failure cases store -1. Text such as "abc" fails TryParse, and a valid
                // number with no matching enum member fails IsDefined.
                if (Int32.TryParse(source.Type, out parseResult))
                {
                    if (!Enum.IsDefined(typeof(ScanTransferProtocolType), parseResult))
                    {
                        m_Protocol = (ScanTransferProtocolType)UNDEFINED_ENUM_VALUE;
                    }
                    else
                    {
                        m_Protocol = (ScanTransferProtocolType)parseResult;
                    }
                }
                else
                {
                    m_Protocol = (ScanTransferProtocolType)UNDEFINED_ENUM_VALUE;
                }
            }
        }

        /// <summary>
        /// 暗号化の設定を取得します。
        /// </summary>
        public EncryptionSetting Encryption
        {
            get { return m_Encryption; }
        }

        /// <summary>
        /// 送信プロトコルの種類を取得または設定します。
        /// 上位機対応のために、定義されていないenumプロパティをgetterで利用することも可能です。（setterでは許可しません。）
        /// </summary>
        public ScanTransferProtocolType Protocol
        {
            get
            {
                return m_Protocol;
            }
            set
            {
                // Only -1 is rejected here. Any other undefined value cast to the enum is stored
                // without a check.
                if ((Int32)value == UNDEFINED_ENUM_VALUE)
                {
                    throw new ArgumentOutOfRangeException(value.ToString() +
                    " cannot be set. Undefined enum property can be used in getters during the use of higher version MFPs.");
                }

                m_Protocol = value;
            }
        }
    }

    /// <summary>
    /// WebDAVのパラメーターを実装します。
    /// </summary>
    public class WebDavImageTransferSetting : ImageTransferSetting
    {
        private string m_Address;
        /// <summary>
        /// Held as a number here but written and read as a decimal string in the serialized form.
        /// </summary>
        private Int32 m_PortNo;
        private string m_Directory;
        private string m_UserName;
        private string m_UserPassword;
        private bool m_UseProxy;
        private bool m_UseSsl;

        /// <summary>
        /// インスタンスを初期化します。
        /// </summary>
        public WebDavImageTransferSetting()
            : base(ScanTransferProtocolType.WebDav)
        {
            m_Address = string.Empty;
            // The HTTP port 80 is the default until Parse or the PortNo setter replaces it.
            m_PortNo = 80;
            m_UseSsl = false;
            // Together with the lines around it, the defaults are an empty address, a backslash
            // directory, user "anonymous" and an empty password. m_UseProxy is not set, so it
            // keeps the bool default false.
            m_Directory = @"\";
            m_UserName = "anonymous";
            m_UserPassword = string.Empty;
        }

        /// <summary>
        /// <seealso cref="ImageTransferProtocolSetting"/>へ変換します。
        /// </summary>
        /// <returns></returns>
        public override ImageTransferProtocolSetting ToImageTransferProtocolSetting()
        {
            // The base call supplies Type and the encryption block first; this override only adds
            // WebDavConfiguration on top.
            ImageTransferProtocolSetting ret = base.ToImageTransferProtocolSetting();

            ret.WebDavConfiguration = new WebDavConfiguration();
            ret.WebDavConfiguration.Address = m_Address;
            ret.WebDavConfiguration.PortNo = m_PortNo.ToString();
            ret.WebDavConfiguration.Folder = m_Directory;
            ret.WebDavConfiguration.User = m_UserName;
            ret.WebDavConfiguration.Password = m_UserPassword;
            // OAPConvert.OFFON turns each bool into the serialized on/off value, and the
            // same-named call in Parse turns it back into a bool.
            ret.WebDavConfiguration.Proxy = OAPConvert.OFFON(m_UseProxy); 
            ret.WebDavConfiguration.WebDavSslSetting = new WebDavSslSetting();
            ret.WebDavConfiguration.WebDavSslSetting.Enable = OAPConvert.OFFON(m_UseSsl);

            return ret;
        }

        /// <summary>
        /// <seealso cref="ImageTransferProtocolSetting"/>から変換します。
        /// </summary>
        /// <param name="source"></param>
        public override void Parse(ImageTransferProtocolSetting source)
        {
            // base.Parse throws ArgumentNullException for a null source, so the
            // source.WebDavConfiguration access below never runs on null.
            base.Parse(source);

            // Without a WebDavConfiguration block, the current values (constructor defaults or
            // earlier settings) stay as they are.
            if (source.WebDavConfiguration != null)
            {
                // Strings are copied as they are, so a null Address, Folder, User or Password in
                // the source replaces the default with null.
                m_Address = source.WebDavConfiguration.Address;
                // Int32.Parse throws on null or non-numeric text, and there is no fallback as
                // there is for the protocol type. In that case m_Address has already been
                // overwritten, but the fields after it keep their old values.
                m_PortNo = Int32.Parse(source.WebDavConfiguration.PortNo);
                m_Directory = source.WebDavConfiguration.Folder;
                m_UserName = source.WebDavConfiguration.User;
                m_UserPassword = source.WebDavConfiguration.Password;
                m_UseProxy = OAPConvert.OFFON(source.WebDavConfiguration.Proxy); 
                // If the SSL sub-block is missing, m_UseSsl keeps its previous value while the
                // other WebDAV fields are still overwritten.
                if (source.WebDavConfiguration.WebDavSslSetting != null)
                {
                    m_UseSsl = OAPConvert.OFFON(source.WebDavConfiguration.WebDavSslSetting.Enable);
                }
            }
        }

        /// <summary>
        /// アドレスを取得または設定します。
        /// </summary>
        public string Address
        {
            get { return m_Address; }
            set { m_Address = value; }
        }

        /// <summary>
        /// ポート番号を取得または設定します。
        /// </summary>
        public Int32 PortNo
        {
            get { return m_PortNo; }
            set { m_PortNo = value; }
        }

        /// <summary>
        /// 保存先ディレクトリを取得または設定します。
        /// </summary>
        public string Directory
        {
            get { return m_Directory; }
            set { m_Directory = value; }
        }

        /// <summary>
        /// 認証ユーザ名を取得または設定します。
        /// </summary>
        public string UserName
        {
            get { return m_UserName; }
            set { m_UserName = value; }
        }

        /// <summary>
        /// 認証パスワードを取得または設定します。
        /// </summary>
        public string UserPassword
        {
            get { return m_UserPassword; }
            set { m_UserPassword = value; }
        }

        /// <summary>
        /// プロキシを利用するかどうかを取得または設定します。
        /// </summary>
        public bool UseProxy
        {
            get { return m_UseProxy; }
            set { m_UseProxy = value; }
        }

        /// <summary>
        /// SSLを利用するかどうかを取得または設定します。
        /// </summary>
        public bool UseSsl
        {
            get { return m_UseSsl; }
            set { m_UseSsl = value; }
        }
    }


}
