/*
 * Runs as a hidden tray-icon monitor. It loads its settings from KmMonitorAppSetting.xml in the
 * application base folder, then polls ServiceUtil.IsServiceAlive on a Windows Forms timer. A
 * healthy poll sets the normal tray icon. A failed poll sets the error icon and shows a balloon,
 * and a second timer fires after the balloon's display time to reset the icon's visibility. The
 * form is borderless, zero-sized and a tool window, and minimize requests hide it, so only the
 * tray icon is seen.
 */
namespace DRADEVIO.KmMonitorApp
{
    using System;
    using System.IO;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using DRADEVIO.KmMonitorApp.Controls;
    using DRADEVIO.KmMonitorApp.DataModels;
    using global::KmMonitorApp.Properties;

    /// <summary>
    /// アプリケーションメイン画面
    /// </summary>
    public class KmMonitorAppForm : Form
    {
        #region 定数

        /// <summary>
        /// アプリケーション設定ファイルパス
        /// </summary>
        private const string APPLICATIONSETTING_FILEPATH = "KmMonitorAppSetting.xml";

        /// <summary>
        /// 既定のアプリケーションログ出力フォルダ
        /// </summary>
        private const string DEFAULT_APLOGFOLDER = "KmMonitorAppApLog";

        #endregion

        #region メンバ変数

        /// <summary>
        /// アプリケーション設定
        /// </summary>
        public ApplicationSetting m_ApplicationSetting;

        /// <summary>
        /// 通知の表示時間タイマー
        /// </summary>
        private System.Windows.Forms.Timer balloonTimer = null;

        /// <summary>
        /// コンポーネントコンテナ
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// コンテキストメニュー
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;

        /// <summary>
        /// 仕分け状態監視タイマー
        /// </summary>
        private System.Windows.Forms.Timer timer1;

        /// <summary>
        /// タスクトレイアイコン
        /// </summary>
        private System.Windows.Forms.NotifyIcon notifyIcon1;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public KmMonitorAppForm()
        {
            // Must run first, because it creates timer1 and notifyIcon1, which the following lines
            // use.
            InitializeComponent();

            // アプリケーション設定ファイル(KmMonitorAppSetting.xml)を読み込む
            this.ApplicationSettingLoad(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, APPLICATIONSETTING_FILEPATH));

            // Starts minimized and off the taskbar so no window flashes up before Load hides the
            // form.
            this.ShowInTaskbar = false;
            this.WindowState = FormWindowState.Minimized;

            this.notifyIcon1.Text = Resources.AppName;
            this.FormClosing += new FormClosingEventHandler( this.KmMonitorAppForm_FormClosing);

            // Polling starts with a 500 ms interval until Load replaces it with the configured
            // one.
            this.timer1.Interval = 500;
            this.timer1.Enabled  = true;
        }

        #endregion

        #region イベントメソッド

        #region フォームイベント

        /// <summary>
        /// フォームロードイベント
        /// </summary>
        /// <param name="sender"><see cref="object"/></param>
        /// <param name="e"><see cref="System.EventArgs"/></param>
        private void KmMonitorAppForm_Load(Object sender, System.EventArgs e)
        {
            this.ShowInTaskbar  = true;
            this.FormBorderStyle = FormBorderStyle.None;

            this.UpdateStyles();
            // Hide keeps the form alive but invisible, leaving the tray icon as the only UI.
            this.Hide();

            // Converts seconds to milliseconds: the default IntervalSeconds of 5 gives 5000 ms. A
            // setting of 0 or less makes the Interval setter throw.
            this.timer1.Interval = this.m_ApplicationSetting.IntervalSeconds * 1000; // 仕分け状態監視
            this.timer1.Enabled  = true;
        }

        /// <summary>
        /// 作成パラメータ
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // WS_EX_TOOLWINDOW keeps the window out of the Alt+Tab list.
                cp.ExStyle |= 0x80;     // +WS_EX_TOOLWINDOW
                cp.Style   |= (unchecked((int)0x80000000) |     // WS_POPUP
                                         0x10000000 |           // WS_VISIBLE
                                         0x00080000 |           // WS_SYSMENUs
                                         0x00010000);            // WS_MINIMIZEBOX
                // 小さくする
                cp.Width = 0;
                cp.Height = 0;

                return cp;
            }
        }

        /// <summary>
        /// ウィンドウプロシージャ
        /// </summary>
        /// <param name="m"><see cref="Message"/></param>
        /// note: シンプルにWMSYSCOMMANDだけ直接見る
        protected override void WndProc(ref Message m)
        {
            // 最小化ボタンを押さないと，タイトルバーが出ない．．．
            const int WM_SYSCOMMAND = 0x112;
            const int SC_MINIMIZE = 0xf020;

            // Only the SC_MINIMIZE system command is intercepted. Every other message, including
            // other system commands, goes to the base handler.
            if (m.Msg == WM_SYSCOMMAND)
            {
                if (m.WParam.ToInt32() == SC_MINIMIZE)
                {
                    // 最小化した後，非表示にするとタスクバーが消える
                    Hide();
                    // Returning without calling base.WndProc drops the minimize itself, so the
                    // window is hidden instead of minimized.
                    return;
                }
            }

            base.WndProc(ref m);
        }

        /// <summary>
        /// 監視アプリケーション終了
        /// </summary>
        /// <param name="sender"><see cref="Object"/></param>
        /// <param name="e"><see cref="System.Windows.Forms.FormClosingEventArgs"/></param>
        private void KmMonitorAppForm_FormClosing(Object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Only closes started by Application.Exit are cancelled. Closing by the user, the task
            // manager or Windows shutdown goes ahead.
            if (e.CloseReason == CloseReason.ApplicationExitCall)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// 仕分け状態監視
        /// </summary>
        /// <param name="sender"><see cref="Object"/></param>
        /// <param name="e"><see cref="System.EventArgs"/></param>
        private void timer1_Tick(object sender, System.EventArgs e)
        {
            // Runs on the UI thread at every interval, so the service queries block the UI for as
            // long as they take.
            if (ServiceUtil.IsServiceAlive() == true)
            {
                notifyIcon1.Icon = Resources.app_iconB_32;
                // An empty Running string leaves the previous balloon text in place. No balloon is
                // shown on the healthy path.
                if (Resources.Running != "")
                {
                    notifyIcon1.BalloonTipText = Resources.Running;
                }
            }
            else
            {
                notifyIcon1.Icon = Resources.app_iconB_32_error;
                notifyIcon1.BalloonTipText = Resources.Stoped;
                // The balloon is shown on every failing tick. With the defaults, a stopped service
                // re-shows it every 5 seconds with a 3000 ms timeout (ShowBalloonTip 3 × 1000).
                notifyIcon1.ShowBalloonTip(this.m_ApplicationSetting.ShowBalloonTip * 1000);
                // The balloon timer is created once, on the first failure, and reused afterwards.
                // Its interval is fixed from the settings when it is created.
                if (this.balloonTimer == null)
                {
                    // タイマーをセットしていない状態なので生成
                    this.balloonTimer = new System.Windows.Forms.Timer();
                    this.balloonTimer.Interval = this.m_ApplicationSetting.ShowBalloonTip * 1000;
                    this.balloonTimer.Tick += new System.EventHandler(this.balloonTimer_Tick);
                }
                else
                {
                    // タイマーをセットしていた状態なので有効にする
                    this.balloonTimer.Enabled = true;
                }
                this.balloonTimer.Start();      // タイマースタート
            }
        }

        /// <summary>
        /// 通知の表示時間タイマー
        /// </summary>
        /// <param name="sender"><see cref="Object"/></param>
        /// <param name="e"><see cref="System.EventArgs"/></param>
        private void balloonTimer_Tick(object sender, System.EventArgs e)
        {
            this.notifyIcon1.Visible = false;       // Visibleを一度falseにしてから戻さないと、設定時間が効かないので一応このようにしておく。
            this.notifyIcon1.Visible = true;
            this.balloonTimer.Enabled = false;      // タイマーを使い終ったら必ずfalse。inetrvalを変えたい場合のみStartを使うようにし、なるべくStopは使わない
        }

        #endregion

        #endregion

        #region パブリック/プロテクテッドメソッド

        /// <summary>
        /// アプリケーション設定ファイル(KmMonitorAppSetting.xml)を読み込む
        /// </summary>
        /// <param name="settingFilePath">アプリケーション設定ファイルパス</param>
        public void ApplicationSettingLoad( string settingFilePath)
        {
            // The file is required. When it is missing, ApplicationException is thrown, and since
            // the constructor calls this method, the form is never created.
            if( System.IO.File.Exists( settingFilePath) == false)
            {
                // アプリケーション設定ファイルが見つかりません。
                throw new System.ApplicationException( string.Format("{0}がありません。", settingFilePath));
            }

            // アプリケーション設定ファイルを読み取り専用属性を解除する
            File.SetAttributes( settingFilePath, FileAttributes.Normal);

            // XMLシリアライザ（XML文書）を作成
            XmlSerializer serializer = new XmlSerializer( typeof( ApplicationSetting));

            // アプリケーション設定ファイルを逆シリアル化する
            using( System.IO.FileStream fs = new System.IO.FileStream( settingFilePath, System.IO.FileMode.Open))
            {
                // XmlSerializer builds ApplicationSetting with its parameterless constructor
                // first, so elements missing from the XML keep the defaults set there. A malformed
                // file throws InvalidOperationException.
                this.m_ApplicationSetting = (ApplicationSetting)serializer.Deserialize( fs);

                // ファイルクローズ
                fs.Close();
            }
        }

        /// <summary>
        /// Dispose処理
        /// </summary>
        /// <param name="disposing">true:マネージリソースとアンマネージリソースを解放。false:アンマネージリソースのみ解放。</param>
        protected override void Dispose(bool disposing)
        {
            // components owns timer1, notifyIcon1 and contextMenuStrip1, so disposing it also
            // removes the tray icon.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region プライベートメソッド

        /// <summary>
        /// コンポーネントを初期化します。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KmMonitorAppForm));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "notifyIcon1";
            this.notifyIcon1.Visible = true;
            // 
            // KmMonitorAppForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(315, 34);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "KmMonitorAppForm";
            this.Text = "仕分け名人 監視アプリケーション";
            this.Load += new System.EventHandler(this.KmMonitorAppForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.KmMonitorAppForm_FormClosing);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
