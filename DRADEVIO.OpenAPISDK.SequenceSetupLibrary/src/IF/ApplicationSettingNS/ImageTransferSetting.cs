/*
 * Base for image-transfer settings, holding an encryption setting and a protocol type and mapping
 * them to and from the ImageTransferProtocolSetting record. Parse reads the type from its integer
 * string and reads encryption only when the whole nested chain is present.
 * ToImageTransferProtocolSetting always builds the full ImageTransfer and Security chain around
 * the encryption. Both methods are virtual for derived types. ProtocolType has no public setter,
 * so only Parse or derived code through the protected field change it.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ImageTransferProtocolSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
    /// <summary>
    /// 画像転送設定情報の基底クラスです。
    /// </summary>
    public abstract class ImageTransferSetting
    {
        private EncryptionSetting m_Encryption;
        /// <summary>
        /// Until Parse runs, this holds the enum's zero value.
        /// </summary>
        protected ImageTransferProtocolType m_ProtocolType;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ImageTransferSetting()
        {
            // Parse writes into this instance rather than replacing it.
            m_Encryption = new EncryptionSetting();
        }

        /// <summary>
        /// 指定された画像転送プロトコル設定情報から設定値を読み取り格納します。
        /// </summary>
        /// <param name="source">解析する画像転送プロトコル設定情報</param>
        public virtual void Parse(Common.ImageTransferProtocolSettingNS.ImageTransferProtocolSetting source)
        {
            if (source == null) throw new SDKLibraryArgumentNullException("source");
            // A null Type throws the out-of-range exception, and a non-numeric one throws
            // FormatException from int.Parse. "3" becomes enum value 3 even if no member has it.
            if (source.Type == null) throw new SDKLibraryArgumentOutOfRangeException("source.Type");
            m_ProtocolType = (ImageTransferProtocolType)int.Parse(source.Type);
            // When any link in the chain is missing, the encryption setting keeps its previous
            // values.
            if (source.ImageTransfer != null && source.ImageTransfer.Security != null && source.ImageTransfer.Security.Encription != null)
                m_Encryption.Parse(source.ImageTransfer.Security.Encription);
        }
        /// <summary>
        /// デフォルトで取得できる値を格納した画像転送プロトコル設定情報を取得します。
        /// </summary>
        /// <returns>デフォルトで取得できる値を格納した画像転送プロトコル設定情報</returns>
        public virtual Common.ImageTransferProtocolSettingNS.ImageTransferProtocolSetting ToImageTransferProtocolSetting()
        {
            Common.ImageTransferProtocolSettingNS.ImageTransferProtocolSetting ips = new Common.ImageTransferProtocolSettingNS.ImageTransferProtocolSetting();
            ips.ImageTransfer = new Common.ImageTransferProtocolSettingNS.ImageTransfer();
            ips.ImageTransfer.Security = new Common.ImageTransferProtocolSettingNS.Security();
            // A null Encryption set through the property throws NullReferenceException here.
            ips.ImageTransfer.Security.Encription = m_Encryption.ToEncription();
            ips.Type = ((int)m_ProtocolType).ToString();
            return ips;
        }

        /// <summary>
        /// 暗号化設定情報設定情報を取得または設定します。
        /// </summary>
        public EncryptionSetting Encryption
        {
            get { return m_Encryption; }
            set { m_Encryption = value; }
        }
        /// <summary>
        /// 画像転送プロトコルの種類を示す ImageTransferProtocolType を取得します。
        /// </summary>
        public ImageTransferProtocolType ProtocolType
        {
            get { return m_ProtocolType; }
        }
    }
}
