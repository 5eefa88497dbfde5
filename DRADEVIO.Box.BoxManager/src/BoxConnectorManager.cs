/*
 * Polls the boxes of one MFP on a timer and hands each box's file retrieval to a BoxConnector. The
 * constructor builds and wires the connector from the settings, professional data and message
 * data, logs a start line, and prepares a one-shot timer that start later arms. On each tick, if
 * ServiceUtil reports every related service running, each box with IsBoxFunction set is processed
 * on a short-lived STA thread that is joined before a pause. The timer is then re-armed, also
 * after an error, so one tick finishes before the next is scheduled. OnEndGetFile from the
 * connector sets the length of that pause.
 */
using System;
using System.IO;

using DRADEVIO.CommonControl.Control;
using DRADEVIO.Box.BoxConnector;
using DRADEVIO.SortDataModels;
using DRADEVIO.SortDataControls;
using DRADEVIO.SortDataModels.Panel;
using DRADEVIO.SortDataControls.DataAccess;

namespace DRADEVIO.Box.BoxManager
{
	/// <summary>
	/// ボックス処理の管理クラス
	/// </summary>
	/// <remarks>
	/// MFPの外部連携機能
	/// </remarks>
	public class BoxConnectorManager
	{
		protected internal MFPInfo _mfpInfo;
		protected ApplicationSetting _appSettings;
		protected ProfessionalDataAccess _proData;
		protected MessageDataAccess _msgData;

		protected System.Timers.Timer _timer1;
		/// <summary>
		/// Fixed at construction, so boxes added to BOXList later are not polled.
		/// </summary>
		protected Int32 _boxCount;
		/// <summary>
		/// Seconds to wait after each processed box; starts at 10 and is replaced by the value
		/// passed to OnEndGetFile.
		/// </summary>
		private Int32 _pollingBox = 10;
		protected System.Threading.EventWaitHandle _ewh;
		protected BoxConnector.BoxConnector _boxConn;

		/// <summary>
		/// デフォルトコンストラクタ
		/// </summary>
		public BoxConnectorManager() {
		}

		/// <summary>
		/// Initialize constructor
		/// </summary>
		/// <param name="appSettings">ApplicationSettings</param>
		public BoxConnectorManager(ApplicationSetting appSettings, MFPInfo mfpInfo, ProfessionalDataAccess proData, MessageDataAccess msgData) {
			this._appSettings = appSettings;
			this._mfpInfo = mfpInfo;
			this._proData = proData;
			this._msgData = msgData;
			this._boxCount = mfpInfo.BOXList.Count;

			// Must run before the log line below, because the log path is read from the connector
			// it returns.
			this._boxConn = InitializeParameter(_appSettings, _mfpInfo, _proData, _msgData);

            LogControl.Output(_boxConn.LogFilePath, "BoxManager START !!");

            //タイマーを作成し、設定
            this.InitializeTimer();
        }

        /// <summary>
        /// 初期化設定
        /// </summary>
        /// <param name="appSettings">アプリケーション設定情報オブジェクト</param>
        /// <param name="mfpInfo">MFP情報オブジェクト</param>
        protected BoxConnector.BoxConnector InitializeParameter(ApplicationSetting appSettings, MFPInfo mfpInfo, ProfessionalDataAccess proData, MessageDataAccess msgData) {
            // Virtual factory, so a subclass can supply its own connector.
            BoxConnector.BoxConnector connectorInstance = CreateBoxConnector(mfpInfo);

            // Relative settings paths are resolved against the base directory; Path.Combine keeps
            // the setting unchanged if it is already rooted.
            connectorInstance.LogFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, appSettings.LogFilePath);
			connectorInstance.ProtocolLogFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, appSettings.ProtocolLogFilePath);
            connectorInstance.LogOutputType = appSettings.LogOutputType;
            connectorInstance.SDTCPIniFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, appSettings.SDTCPIniFilePath);
            connectorInstance.ScanDirectIniFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, appSettings.ScanDirectIniFilePath);
            connectorInstance.GetFileRetryCount = proData.ProfessionalSetting.LogInfo.GetFileRetryCount;

            // メッセージ作成のためにメッセージ情報を保持しておく
			connectorInstance.messageData = msgData;

			//イベント登録
            connectorInstance.GetFileSize += new GetFileSizeEventHandler(OnGetFileSize);
            // These handlers are methods of this manager, so connector events call back into it.
            connectorInstance.GetFile += new GetFileEventHandler(OnGetFile);
            connectorInstance.EndGetFile += new EndGetFileEventHandler(OnEndGetFile);
            connectorInstance.Error += new BoxConnector.ErrorEventHandler(OnError);

            return connectorInstance;
        }

        protected internal void InitializeTimer()
        {
            this._timer1 = new System.Timers.Timer();
            System.ComponentModel.ISupportInitialize service = this._timer1;
            service.BeginInit();

            // The timer fires once per Start; every path through timer1_Elapsed calls Start again
            // to schedule the next round.
            this._timer1.AutoReset = false;
            // BOXCheckInterval is in minutes, e.g. 5 gives 5 * 60 * 1000 = 300000 ms;
            // Timer.Interval rejects zero or negative values.
            this._timer1.Interval = Convert.ToInt16(this._mfpInfo.BOXCheckInterval) * 60 * 1000;
            this._timer1.Elapsed += new System.Timers.ElapsedEventHandler(this.timer1_Elapsed);
            service.EndInit();
        }

        protected void timer1_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
			try
			{
				// When any related service is not running, this round is skipped but the timer is
				// still re-armed.
				if (!ServiceUtil.IsServiceAlive())
				{
					this._timer1.Start();
					return;
				}

                for (Int32 cnt = 0; cnt < this._boxCount; cnt++)
                {
                    if (this._mfpInfo.BOXList[cnt].IsBoxFunction)
                    {
                        //Mobile操作パネル2.0対応 StartよりInvokeに変更（同期化）
                        System.Threading.Thread th = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(GetBoxFileInvoke));
                        // GetBoxFiles runs on a single-threaded apartment thread rather than on
                        // the timer's thread-pool thread.
                        th.SetApartmentState(System.Threading.ApartmentState.STA);
                        th.Start(cnt);
                        // Joining makes boxes run one at a time; the tick handler blocks until the
                        // box finishes.
                        th.Join();

                        // With the default of 10 this waits 10000 ms, including after the last
                        // eligible box.
                        System.Threading.Thread.Sleep(_pollingBox * 1000);
                    }
                }

                this._timer1.Start();
			}
			catch(Exception ex)
			{
				// エラーログに記録
				LogControl.Output(Environment.CurrentDirectory, ex.Message + "[" + ex.Source + "]:\n" + ex.StackTrace);
				// Re-arms after an exception so polling continues on the next interval.
				this._timer1.Start();
			}
			finally
			{
				// ボックス情報読込完了
				Console.WriteLine("Timer-Event Exit !!");
			}
		}

		private void GetBoxFileInvoke(object boxIndex)
		{
			// boxIndex is the Int32 passed to Thread.Start, so the cast unboxes it.
			_boxConn.GetBoxFiles((int)boxIndex);
		}

		/// <summary>
		/// BoxConnectorのインスタンスを生成する
		/// </summary>
		/// <param name="mfpInfo">MFPの情報へのリンク</param>
		/// <returns>BoxConnectorのインスタンスへのリンク</returns>
        protected internal virtual BoxConnector.BoxConnector CreateBoxConnector(MFPInfo mfpInfo)
		{
            return new BoxConnector.BoxConnector(mfpInfo);
		}

        #region Event Handler...

		/// <summary>
		/// OnGetFileSizeイベントハンドラ
		/// </summary>
		/// <param name="iSize">バッファサイズ</param>
		/// <param name="sFileName">ファイル名</param>
		/// <param name="iFileSize">ファイルサイズ</param>
		/// <returns>true：取得終了/false：取得続行</returns>
		protected bool OnGetFileSize(Int64 iSize, ref bool bNext, string sFileName, Int64 iFileSize)
		{
			// Always false, meaning retrieval continues for every file.
			return false;
		}


        /// <summary>
        /// OnGetFileイベントハンドラ
        /// </summary>
        /// <param name="pErrorCode">MFPからの戻り値</param>
        /// <param name="SaveFilePath">保存先パス</param>
        /// <param name="bFileDelete"> BoxConnector側でmfpからファイルを削除するか否か</param>
        protected void OnGetFile(ref Int64 pErrorCode, ref String SaveFilePath, ref Int16 bFileDelete)
        {

        }

		/// <summary>
		/// OnEndGetFileイベントハンドラ
		/// </summary>
        protected void OnEndGetFile(int pollingBox)
		{
            // The connector reports the pause that timer1_Elapsed applies between later boxes.
            _pollingBox = pollingBox;

			LogControl.Output(this._appSettings.LogFilePath, String.Format("BoxConnectorManager.OnEndGetFile", new object[] {  }));

		}

		/// <summary>
		/// OnErrorイベントハンドラ
        /// BoxConnectorからのイベント
		/// </summary>
		/// <param name="errFileName">エラーに関連するファイル名</param>
		/// <param name="emsg">エラーメッセージ文字列</param>
		protected void OnError(string errFileName, string emsg)
		{
            LogControl.Output(_appSettings.LogFilePath, String.Format("BoxConnectorManager.OnError:{0}:errFileName=[{1}]", errFileName, emsg));

		}

		#endregion


		/// <summary>
		/// Called once all managers have been created; the first tick comes one full interval
		/// later.
		/// </summary>
		internal void start()
		{
			_timer1.AutoReset = false;
			_timer1.Enabled = true;
			_timer1.Start();
		}

	}
}
