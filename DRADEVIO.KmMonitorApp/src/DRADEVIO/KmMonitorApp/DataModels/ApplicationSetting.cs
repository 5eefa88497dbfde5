namespace DRADEVIO.KmMonitorApp.DataModels
{
    /// <summary>
    /// アプリケーション設定情報
    /// </summary>
    public class ApplicationSetting
    {
        #region メンバ変数

        /// <summary>
        /// アプリケーションログのファイル出力パス
        /// </summary>
        private string m_LogFilePath;

        /// <summary>
        /// アプリケーションログの出力レベル
        /// </summary>
        private ApplicationSetting.EnumSortApLogOutputType m_LogOutputType;

        /// <summary>
        /// 仕分け性能測定
        /// </summary>
        private bool m_Performance;

        /// <summary>
        /// 仕分け状態監視時間
        /// </summary>
        private int m_IntervalSeconds;

        /// <summary>
        /// 仕分け異常通知の通知時間
        /// </summary>
        private int m_ShowBalloonTip;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ApplicationSetting()
        {
            // These values hold for any element missing from the settings file, because
            // XmlSerializer builds the object with this constructor before applying the elements
            // it finds.
            this.m_LogFilePath = "";
            this.m_LogOutputType = ApplicationSetting.EnumSortApLogOutputType.Error;
            this.m_Performance = false;
            // Seconds between service checks. The form multiplies this by 1000 for Timer.Interval,
            // so it must be at least 1.
            this.m_IntervalSeconds = 5;
            // Seconds the stop alert stays up. It is multiplied by 1000 for both ShowBalloonTip
            // and the balloon timer, so 3 gives 3000 ms.
            this.m_ShowBalloonTip = 3;
        }

        /// <summary>
        /// デストラクタ
        /// </summary>
        ~ApplicationSetting()
        {
        }

        #endregion

        #region パブリックメソッド

        #region 基本メソッド

        /// <summary>
        /// アンマネージリソースを解放します。
        /// </summary>
        /// <remarks>Dispose() is never called on finalizer thread.</remarks>
        public virtual void Dispose()
        {
        }

        #endregion

        #region プロパティ

        /// <summary>アプリケーションログのファイル出力パス</summary>
        public string LogFilePath
        {
            // Every property needs a public getter and setter, because XmlSerializer maps only
            // public read/write members to elements of the same name.
            get { return m_LogFilePath; }
            set { m_LogFilePath = value; }
        }

        /// <summary>アプリケーションログの出力レベル</summary>
        public EnumSortApLogOutputType LogOutputType
        {
            // The enum is written and read by member name, such as Error, not by its number.
            get { return m_LogOutputType; }
            set { m_LogOutputType = value; }
        }

        /// <summary>仕分け性能測定</summary>
        public bool Performance
        {
            get { return m_Performance; }
            set { m_Performance = value; }
        }

        /// <summary>仕分け状態監視時間</summary>
        public int IntervalSeconds
        {
            get { return m_IntervalSeconds; }
            set { m_IntervalSeconds = value; }
        }

        /// <summary>仕分け異常通知の通知時間</summary>
        public int ShowBalloonTip
        {
            get { return m_ShowBalloonTip; }
            set { m_ShowBalloonTip = value; }
        }

        #endregion

        #endregion

        #region 公開定数/列挙体

        /// <summary>
        /// ログ出力フィルタSETインデックス
        /// </summary>
        public enum EnumSortApLogOutputType
        {
            /// <summary>
            /// [-1:性能ログ]  Performance
            /// </summary>
            Performance = -1,

            /// <summary>
            /// [ 0:ログ出力しない]
            /// </summary>
            NoOutput = 0,

            /// <summary>
            /// [ 1:Fatal]  致命的なシステムエラーにかかわるようなイベントを表します。
            /// </summary>
            Fatal = 1,

            /// <summary>
            /// [ 2:Error]  コード実行の勝者が不可能な不具合を表します。
            /// </summary>
            Error = 2,

            /// <summary>
            /// [ 3:Warn]  コードの実行が可能だが，潜在的なプログラムが存在すると
            ///             考えられる状態を表します。
            /// </summary>
            Warn = 3,

            /// <summary>
            /// [ 4:Info]  プログラムの実行状態を伝える情報を表します。
            /// </summary>
            Info = 4,

            /// <summary>
            /// [ 5:DebugEvent]  デバッグに役立つイベント情報を表します。
            /// </summary>
            DebugEvent = 5,

            /// <summary>
            /// [ 6:DebugTrace]  デバッグに役立つトレース情報を表します。
            /// </summary>
            DebugTrace = 6,
        }

        #endregion
    }
}
