using DRADEVIO.BestDataModels;

namespace DRADEVIO.ScanMfpPanelManager
{
    public class ApplicationSetting
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ApplicationSetting()
        {

        }
        /// <summary>
        /// デストラクタ
        /// </summary>
        ~ApplicationSetting()
        {

        }
        /// <summary>
        /// クラスが保持する参照オブジェクトをクリアする
        /// </summary>
        public virtual void Dispose()
        {

        }

        /// <summary>
        /// Relative by default, so log output lands wherever the logging code resolves a relative
        /// path, not necessarily beside the executable.
        /// </summary>
        private string m_LogFilePath = "ApLog";
        /// <summary>
        /// ログ出力先
        /// </summary>
        public string LogFilePath
        {
            get { return m_LogFilePath; }   //Get
            set { m_LogFilePath = value; }  //Set
        }

        private EnumApLogOutputType m_LogOutputType = EnumApLogOutputType.INFORMATION;
        /// <summary>
        /// ログ出力レベル
        /// </summary>
        public EnumApLogOutputType LogOutputType
        {
            get { return m_LogOutputType; }   //Get
            set { m_LogOutputType = value; }  //Set
        }


        /// <summary>
        /// Only 1 is handled when building the transfer setting; any other value makes the
        /// configuration request answer NNG with a system-fault code.
        /// </summary>
        private int m_ProtocolType = 1;
        /// <summary>
        /// ファイル転送プロトコル種別
        /// </summary>
        public int ProtocolType
        {
            get { return m_ProtocolType; }   //Get
            set { m_ProtocolType = value; }  //Set
        }

        private string m_FTPAddress;         //FTP.IPAddress
        /// <summary>
        /// FTP接続先IPアドレス
        /// </summary>
        public string FTPAddress
        {
            get { return m_FTPAddress; }   //Get
            set { m_FTPAddress = value; }  //Set
        }


        /// <summary>
        /// Also the port searched for in netstat output when the address has to be found locally.
        /// </summary>
        private int m_FTPPortNo = 21;        //FTP.Port
        /// <summary>
        /// FTP接続先ポート番号
        /// </summary>
        public int FTPPortNo
        {
            get { return m_FTPPortNo; }   //Get
            set { m_FTPPortNo = value; }  //Set
        }

        /// <summary>
        /// Not sent to the device; the transfer setting always carries a null folder.
        /// </summary>
        private string m_FTPFolder;          //FTP.Folder


        /// <summary>
        /// FTP接続先フォルダ
        /// </summary>
        public string FTPFolder
        {
            get { return m_FTPFolder; }   //Get
            set { m_FTPFolder = value; }  //Set
        }

        private string m_FTPUser = "";       //FTP.User
        /// <summary>
        /// FTPプロトコルの接続ユーザ
        /// </summary>
        public string FTPUser
        {
            get { return m_FTPUser; }   //Get
            set { m_FTPUser = value; }  //Set
        }

        private string m_FTPPassword = "";   //FTP.Password
        /// <summary>
        /// FTPプロトコルの接続パスワード (入力文字数：0～63 文字, 半角英数字6文字以上(大文字、小文字を区別します) 、「*」「>」「<」「:」「?」「"」「|」以外の文字列) 
        /// </summary>
        public string FTPPassword
        {
            get { return m_FTPPassword; }   //Get
            set { m_FTPPassword = value; }  //Set
        }

        /// <summary>
        /// Sent inverted as a code: false becomes "1", true becomes "2".
        /// </summary>
        private bool m_FTPAnonymous;        //FTP.Anonymous
        /// <summary>
        /// FTPで匿名認証を許可するかどうか
        /// </summary>
        public bool FTPAnonymous
        {
            get { return m_FTPAnonymous; }   //Get
            set { m_FTPAnonymous = value; }  //Set
        }

        /// <summary>
        /// Same mapping as anonymous: false becomes "1", true becomes "2".
        /// </summary>
        private bool m_FTPProxy;            //FTP.Proxy
        /// <summary>
        /// Proxy経由でファイル転送するかどうか
        /// </summary>
        public bool FTPProxy
        {
            get { return m_FTPProxy; }   //Get
            set { m_FTPProxy = value; }  //Set
        }


        /// <summary>
        /// Passed to the device as its decimal string, so the value must already be the code the
        /// device expects.
        /// </summary>
        private int m_FTPPassive = 1;       //FTP.Passive
        /// <summary>
        /// FTP SERVER=パッシブモード/FTP CLIENT＝アクティブモード
        /// </summary>
        public int FTPPassive
        {
            get { return m_FTPPassive; }   //Get
            set { m_FTPPassive = value; }  //Set
        }

        public bool Performance { get; set; }
    }
}
