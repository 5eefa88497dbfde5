/*
 * Holds the encryption flag, key and initialization vector for image transfer and converts them to
 * and from the Encription type. Parse reads every value from an Encription. ToEncription builds a
 * new one and copies key and IV only when encryption is on.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ImageTransferProtocolSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
    /// <summary>
    /// 画像転送の暗号化設定情報です。
    /// </summary>
    public class EncryptionSetting
    {
        #region フィールド

        private bool m_Enable;
        private string m_Key;
        private string m_Iv;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ（暗号化なし）
        /// </summary>
        public EncryptionSetting()
        {
            this.m_Enable = false;
            this.m_Key = string.Empty;
            this.m_Iv = string.Empty;
        }

        #endregion

        #region メソッド

        /// <summary>
        /// 暗号化設定情報に変換します。鍵とIVは暗号化が有効な場合だけ設定されます。
        /// </summary>
        /// <returns>暗号化設定情報</returns>
        public Encription ToEncription()
        {
            Encription target = new Encription();
            target.Enable = OAPConvert.ONOFF(this.m_Enable);
            // When disabled, Key and Iv stay unset on the new Encription even if this object holds
            // values. Example: Enable false with a stored key gives an Encription carrying only
            // the off flag.
            if (this.m_Enable)
            {
                target.Key = this.m_Key;
                target.Iv = this.m_Iv;
            }
            return target;
        }

        /// <summary>
        /// 暗号化設定情報から設定値を読み取り格納します。
        /// </summary>
        /// <param name="source">解析する暗号化設定情報</param>
        public void Parse(Encription source)
        {
            // A null source throws SDKLibraryArgumentNullException before any field changes.
            if (source == null) throw new SDKLibraryArgumentNullException("source");
            this.m_Enable = OAPConvert.ONOFF(source.Enable);
            // Key and IV are read even when the source has encryption off, so setting Enable to
            // true later sends them.
            this.m_Key = source.Key;
            this.m_Iv = source.Iv;
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// 暗号化するかどうか
        /// </summary>
        public bool Enable
        {
            get { return this.m_Enable; }
            set { this.m_Enable = value; }
        }

        /// <summary>
        /// 暗号鍵
        /// </summary>
        public string Key
        {
            get { return this.m_Key; }
            set { this.m_Key = value; }
        }

        /// <summary>
        /// 初期化ベクタ
        /// </summary>
        public string Iv
        {
            get { return this.m_Iv; }
            set { this.m_Iv = value; }
        }

        #endregion
    }
}
