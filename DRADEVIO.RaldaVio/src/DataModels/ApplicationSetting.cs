namespace DRADEVIO.RaldaVio.DataModels
{

    /// <summary>
    /// アプリケーション設定情報
    /// </summary>
    public class ApplicationSetting
    {
        /// <summary> ログファイル出力先 </summary>
        private string m_LogFilePath;
        /// <summary> ログ出力設定 </summary>
        private EnumSortApLogOutputType m_LogOutputType;
        /// <summary> パフォーマンスログ出力設定 </summary>
        private bool m_Performance;

        /// <summary>
        /// Read by DortaRia: the start delay in minutes, the pause in seconds before each retry,
        /// and the number of retries.
        /// </summary>
        private int m_DelayMinutes;
        private int m_TimeoutSeconds;
        private int m_RetryCount;


        //*******************************************************
        //
        // インスタンスメソッド
        //
        //*******************************************************
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ApplicationSetting()
        {
            // XmlSerializer calls this constructor before reading the file, so these values stand
            // for any element the settings file leaves out.
            m_LogFilePath = "";
            m_LogOutputType = EnumSortApLogOutputType.Error;
            m_Performance = false;

            // Defaults: start after 3 minutes, then up to 3 retries spaced 180 s apart.
            m_DelayMinutes = 3;
            m_TimeoutSeconds = 180;
            m_RetryCount = 3;
        }
        /// <summary>
        /// デストラクタ
        /// </summary>
        ~ApplicationSetting()
        {
        }
        /// <summary>
        /// Dispose
        /// </summary>
        public virtual void Dispose()
        {}


        //*******************************************************
        //
        // プロパティメソッド
        //
        //*******************************************************
        /// <summary>
        /// ログファイル出力先プロパティ
        /// </summary>
        public string LogFilePath
        {
            get { return m_LogFilePath; }
            set { m_LogFilePath = value; }
        }
        /// <summary>
        /// ログ出力設定プロパティ
        /// </summary>
        public EnumSortApLogOutputType LogOutputType
        {
            get { return m_LogOutputType; }
            set { m_LogOutputType = value; }
        }
        /// <summary>
        /// パフォーマンスログ出力設定プロパティ
        /// </summary>
        public bool Performance
        {
            get { return m_Performance; }
            set { m_Performance = value; }
        }

        /// <summary>
        /// Public get and set are needed for XmlSerializer to map each property to an element of
        /// the settings file.
        /// </summary>
        public int DelayMinutes
        {
            get { return m_DelayMinutes; }
            set { m_DelayMinutes = value; }
        }
        public int TimeoutSeconds
        {
            get { return m_TimeoutSeconds; }
            set { m_TimeoutSeconds = value; }
        }
        public int RetryCount
        {
            get { return m_RetryCount; }
            set { m_RetryCount = value; }
        }

        //*******************************************************
        //
        // 列挙型
        //
        //*******************************************************
        /// <summary>
        /// ログレベル列挙型
        /// 列挙型：ログ出力状態
        /// </summary>
        public enum EnumSortApLogOutputType
        {
            /// <summary> ログ出力設定　パフォーマンス表示 </summary>
            Performance = -1,
            /// <summary> ログ出力設定　出力なし </summary>
            NoOutput = 0,
            /// <summary> ログ出力設定　致命的なエラー出力 </summary>
            Fatal = 1,
            /// <summary> ログ出力設定　エラー出力 </summary>
            Error = 2,
            /// <summary> ログ出力設定　警告出力 </summary>
            Warn = 3,
            /// <summary> ログ出力設定　情報出力 </summary>
            Info = 4,
            /// <summary> ログ出力設定　デバッグイベント出力 </summary>
            DebugEvent = 5,
            /// <summary> ログ出力設定　デバッグトレース出力 </summary>
            DebugTrace = 6
        };

    }
}
