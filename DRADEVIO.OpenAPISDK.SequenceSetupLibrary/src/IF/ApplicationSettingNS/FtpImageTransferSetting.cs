/*
 * Holds an FTP destination for image transfer and maps it to and from the FtpConfiguration part of
 * an ImageTransferProtocolSetting. Parse lets the base class read the common settings first, then
 * copies the FTP values, turning the port text into an int and the flags into bools with
 * OAPConvert.OFFON. ToImageTransferProtocolSetting takes the base result and attaches a newly
 * built FtpConfiguration filled from the current fields. Without Parse, the constructor's
 * anonymous, port 21 defaults are what gets sent.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
    /// <summary>
    /// FTP画像転送設定情報です。
    /// </summary>
    public class FtpImageTransferSetting : ImageTransferSetting
    {
        #region フィールド

        private string m_Address;
        private int m_PortNo;
        private string m_Directory;
        private string m_UserName;
        private string m_UserPassword;
        private bool m_AllowAnonymous;
        private bool m_UseProxy;
        private bool m_UsePassive;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ（匿名ログイン、ポート21、ルートフォルダ）
        /// </summary>
        public FtpImageTransferSetting()
        {
            // m_ProtocolType is inherited; setting it to Ftp here marks the object's protocol
            // before any Parse.
            this.m_ProtocolType = ImageTransferProtocolType.Ftp;
            this.m_Address = string.Empty;
            this.m_PortNo = 21;
            // A single backslash is the default folder, paired with anonymous login as user
            // anonymous and an empty password.
            this.m_Directory = @"\";
            this.m_AllowAnonymous = true;
            this.m_UserName = "anonymous";
            this.m_UserPassword = string.Empty;
            this.m_UseProxy = false;
            this.m_UsePassive = false;
        }

        #endregion

        #region メソッド

        /// <summary>
        /// 指定された画像転送プロトコル設定情報から設定値を読み取り格納します。
        /// </summary>
        /// <param name="source">解析する画像転送プロトコル設定情報</param>
        public override void Parse(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ImageTransferProtocolSettingNS.ImageTransferProtocolSetting source)
        {
            base.Parse(source);
            // With no FtpConfiguration in the source, every FTP field keeps its current value,
            // either the constructor defaults or the values from an earlier Parse.
            if (source.FtpConfiguration != null)
            {
                this.m_Address = source.FtpConfiguration.Address;
                // int.Parse throws on text that is not a whole number, which leaves Address
                // already overwritten and the remaining fields unchanged. Example: "2121" becomes
                // 2121.
                this.m_PortNo = int.Parse(source.FtpConfiguration.PortNo);
                this.m_Directory = source.FtpConfiguration.Folder;
                this.m_UserName = source.FtpConfiguration.User;
                this.m_UserPassword = source.FtpConfiguration.Password;
                // The same OFFON helper turns these flags back into values in
                // ToImageTransferProtocolSetting.
                this.m_AllowAnonymous = OAPConvert.OFFON(source.FtpConfiguration.Anonymous);
                this.m_UseProxy = OAPConvert.OFFON(source.FtpConfiguration.Proxy);
                this.m_UsePassive = OAPConvert.OFFON(source.FtpConfiguration.Passive);
            }
        }

        /// <summary>
        /// FTP画像転送プロトコル設定情報を取得します。
        /// </summary>
        /// <returns>画像転送プロトコル設定情報</returns>
        public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ImageTransferProtocolSettingNS.ImageTransferProtocolSetting ToImageTransferProtocolSetting()
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ImageTransferProtocolSettingNS.ImageTransferProtocolSetting target = base.ToImageTransferProtocolSetting();
            // A fresh FtpConfiguration is assigned on every call, so the returned setting never
            // shares this sub-object with another call's result.
            target.FtpConfiguration = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ImageTransferProtocolSettingNS.FtpConfiguration();
            target.FtpConfiguration.Address = this.m_Address;
            // The port goes back as text, so 2121 is sent as "2121", the form Parse reads.
            target.FtpConfiguration.PortNo = this.m_PortNo.ToString();
            target.FtpConfiguration.Folder = this.m_Directory;
            target.FtpConfiguration.User = this.m_UserName;
            target.FtpConfiguration.Password = this.m_UserPassword;
            target.FtpConfiguration.Anonymous = OAPConvert.OFFON(this.m_AllowAnonymous);
            target.FtpConfiguration.Proxy = OAPConvert.OFFON(this.m_UseProxy);
            target.FtpConfiguration.Passive = OAPConvert.OFFON(this.m_UsePassive);
            return target;
        }

        #endregion

        #region プロパティ

        /// <summary>アドレス</summary>
        public string Address
        {
            get { return this.m_Address; }
            set { this.m_Address = value; }
        }

        /// <summary>ポート番号</summary>
        public int PortNo
        {
            get { return this.m_PortNo; }
            // No range check: any int, including 0 or a negative value, is stored and later sent
            // as text.
            set { this.m_PortNo = value; }
        }

        /// <summary>保存先フォルダ</summary>
        public string Directory
        {
            get { return this.m_Directory; }
            set { this.m_Directory = value; }
        }

        /// <summary>ユーザ名</summary>
        public string UserName
        {
            get { return this.m_UserName; }
            set { this.m_UserName = value; }
        }

        /// <summary>パスワード</summary>
        public string UserPassword
        {
            get { return this.m_UserPassword; }
            set { this.m_UserPassword = value; }
        }

        /// <summary>匿名ログインを許可するかどうか</summary>
        public bool AllowAnonymous
        {
            get { return this.m_AllowAnonymous; }
            set { this.m_AllowAnonymous = value; }
        }

        /// <summary>プロキシを使用するかどうか</summary>
        public bool UseProxy
        {
            get { return this.m_UseProxy; }
            set { this.m_UseProxy = value; }
        }

        /// <summary>パッシブモードを使用するかどうか</summary>
        public bool UsePassive
        {
            get { return this.m_UsePassive; }
            set { this.m_UsePassive = value; }
        }

        #endregion
    }
}
