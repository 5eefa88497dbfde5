/*
 * Accepts TCP connections on the configured address and port and starts one thread per client that
 * runs FtpServerControl.StartProcessing. Those threads go into a shared list, and a ten-second
 * timer removes the ones that have stopped. While the list is not empty, a separate thread owns a
 * machine-wide named mutex and waits on a named event. When the list empties, that event is set
 * and the mutex is released, so ownership of the mutex tracks whether any session is listed. The
 * accept loop also moves the three dated log files to the new day and deletes old ones, and
 * StopListen followed by StopClients shuts everything down.
 */
using System;
using System.Net.Sockets;
using System.Threading;
using System.Timers;
using System.IO;
using System.Diagnostics;
using System.Collections;

using Timer = System.Timers.Timer;
using DRADEVIO.CommonControl.Access;

namespace DRADEVIO
{
    /// <summary>
    /// Built once per listener; the constructor prepares the list, the logger and the timer, and
    /// StartListen then blocks its calling thread in the accept loop until the socket is stopped or
    /// the thread is aborted.
    /// </summary>
    class FtpServerListener
    {
        /// <summary>
        /// Stays null until StartListen runs, which is why StopListen checks it before calling
        /// Stop.
        /// </summary>
        protected TcpListener serverListener;
        protected int m_port;
        /// <summary>
        /// Holds the Thread of each client session and is also the lock object shared by the accept
        /// loop and the timer callback; its Count decides when the mutex thread starts and when it
        /// is told to finish.
        /// </summary>
        private ArrayList/*Thread*/ m_clients;
        private LogOutput m_logOutput;
        private static int listenCounter;
        private RegCommon m_regAccess;
        private Timer m_CheckTimer;

        private readonly int m_MaxClient = 300;
        /// <summary>
        /// Pruning period in milliseconds: stopped session threads are removed every 10 seconds.
        /// </summary>
        private readonly int m_CheckInterval = 10000;
        /// <summary>
        /// Set by StopListen so that the SocketException raised when the listener is stopped is not
        /// logged as a port-in-use error.
        /// </summary>
        private bool m_IsListenerStopping = false;

        /// <summary>
        /// The Global prefix places the name in the machine-wide namespace on Windows, so other
        /// processes can open the same mutex.
        /// </summary>
        public const string GLOBAL_MUTEX_STRING_FTP_SESSION = "Global\\FTP_SESSION_MUTEX";
        /// <summary>
        /// Name of the auto-reset event that StopMutexThread sets to wake the thread holding the
        /// mutex.
        /// </summary>
        public const string MUTEX_RELEASE_NOTIFY_EVENT_NAME = "DRADEVIO.FtpServerListener";

        /// <summary>
        /// Static, so all instances share it; each run of CreateAndReleaseMutex replaces it.
        /// </summary>
        public static Mutex globalMutex;

        public FtpServerListener(int port, RegCommon regObj)
        {
            this.m_port = port;
            this.m_regAccess = regObj;

            InitializeListener();
        }

        /// <summary>
        /// Resets the stop flag, creates an empty client list and the logger, starts the pruning
        /// timer, makes sure the three log folders exist under the application base directory, and
        /// points the logger at files named after today's date in eight digits (year, month, day).
        /// </summary>
        private void InitializeListener()
        {
            m_IsListenerStopping = false;

            m_clients = new ArrayList();
            // The registry flag passed here gates error and debug output only; activity lines are
            // written whenever a path is set.
            m_logOutput = new LogOutput(this.m_regAccess.GetLogOutPut());

            this.m_CheckTimer = new System.Timers.Timer();
            this.m_CheckTimer.Interval = m_CheckInterval;
            // With AutoReset true, Elapsed fires repeatedly on thread-pool threads, which is why
            // DeleteListen locks the client list.
            this.m_CheckTimer.AutoReset = true;
            this.m_CheckTimer.Elapsed += new System.Timers.ElapsedEventHandler(DeleteListen);
            // The timer starts in the constructor, so pruning runs even before StartListen is
            // called.
            this.m_CheckTimer.Enabled = true;

            //日時の処理
            string day, currentApp, activityLogPath, errorLogPath, debugLogPath;

            day = DateTime.Now.Date.ToString("yyyyMMdd");
            // Trims any trailing separator and adds exactly one, so a base directory given with or
            // without a trailing separator produces the same prefix, for example "/opt/app" and
            // "/opt/app/" both become "/opt/app/".
            currentApp = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(System.IO.Path.DirectorySeparatorChar) + System.IO.Path.DirectorySeparatorChar;
            //LogFolder作成
            if (!System.IO.Directory.Exists(currentApp + "FtpLogs/activity"))
            {
                System.IO.Directory.CreateDirectory(currentApp + "FtpLogs/activity");
            }
            if (!System.IO.Directory.Exists(currentApp + "FtpLogs/error"))
            {
                System.IO.Directory.CreateDirectory(currentApp + "FtpLogs/error");
            }
            if (!System.IO.Directory.Exists(currentApp + "FtpLogs/debug"))
            {
                System.IO.Directory.CreateDirectory(currentApp + "FtpLogs/debug");
            }

            activityLogPath = currentApp + "FtpLogs/activity/activity_" + day + ".log";
            errorLogPath = currentApp + "FtpLogs/error/error_" + day + ".log";
            debugLogPath = currentApp + "FtpLogs/debug/debug_" + day + ".log";

            m_logOutput.ActivityLogFile = activityLogPath;
            m_logOutput.ErrorLogFile = errorLogPath;
            m_logOutput.DebugLogFile = debugLogPath;
        }

        /// <summary>
        /// TCPポートでのリスニングを開始します。
        /// </summary>
        public void StartListen()
        {
            // The loop below has no exit condition, so this method returns only through one of the
            // catch blocks.
            try
            {
                //指定したIPAddress、ポートでListenする
                this.serverListener = new TcpListener(m_regAccess.GetIPAddress(), m_port);
                // Start throws SocketException when the address and port are already bound; the
                // first catch below handles it.
                this.serverListener.Start();

                m_logOutput.WriteLogOutput("DradeVio FTP Server starting on port " + m_port.ToString());

                // 変数初期化
                DateTime oldDate = DateTime.Now.Date;

                // The date check runs only after a connection arrives, because AcceptTcpClient
                // blocks. The files therefore move to the new day on the first connection after
                // midnight.
                while (true)     //クライアントから接続要求があれば無限ループ
                {
                    ////処理開始
                    if (oldDate != DateTime.Now.Date)
                    {
                        //日時が変わったらファイル名も変更する
                        string dt, app;
                        dt = DateTime.Now.Date.ToString("yyyyMMdd");
                        // Unlike InitializeListener, this uses BaseDirectory as it is, so these
                        // paths depend on it already ending with a separator.
                        app = AppDomain.CurrentDomain.BaseDirectory;
                        // Updating oldDate here makes the purge and the renaming run once per day
                        // change.
                        oldDate = DateTime.Now.Date;

                        //存在するフォルダを検索し、ファイルの作成日からN日以上経っていた場合、該当ファイルを削除する
                        FindAllFileAndDel(app + "FtpLogs/activity/");
                        FindAllFileAndDel(app + "FtpLogs/error/");
                        FindAllFileAndDel(app + "FtpLogs/debug/");

                        //ファイル名をセットしなおす
                        m_logOutput.ActivityLogFile = app + "FtpLogs/activity/activity_" + dt + ".log";
                        m_logOutput.ErrorLogFile = app + "FtpLogs/error/error_" + dt + ".log";
                        m_logOutput.DebugLogFile = app + "FtpLogs/debug/debug_" + dt + ".log";
                    }

                    // Blocks until a client connects; after StopListen stops the listener, this
                    // call throws SocketException and the loop ends.
                    TcpClient clientSocket = this.serverListener.AcceptTcpClient();
                    try
                    {
                        listenCounter++;
                        FtpServerControl control = new FtpServerControl(clientSocket, m_logOutput, m_regAccess);

                        Thread clientThread = new Thread(new ThreadStart(control.StartProcessing));
                        clientThread.Start();                            //通信を行うコネクションスレッドを起動
                        // Shared with DeleteListen, which removes entries from the timer thread.
                        lock (m_clients)
                        {
                            m_clients.Add(clientThread);
                            // Called after Add while still holding the lock, so Count is 1 exactly
                            // when the list goes from empty to one entry. Only then is a new
                            // mutex-holding thread started.
                            StartMutexThread();
                        }
                    }
                    catch (Exception e)
                    {
                        // A failure to set up one session is only written to the event log, and
                        // the loop goes on accepting.
                        FtpServerControl.WriteEventLog(e.Message, EventLogEntryType.Error);
                        //例外
                    }
                }
            }
            catch (System.Net.Sockets.SocketException SE)
            {
                m_logOutput.WriteDebugOutput(SE.Message);

                // When the listener was stopped on purpose, only the debug line is written.
                if (!m_IsListenerStopping)
                {
                    m_logOutput.WriteErrorOutput("Unable to attach to socket, it is currently in use");
                }

            }
            catch (System.Threading.ThreadAbortException ex) //t.Abort()時
            {
                // Reached when OnStop aborts the thread running this loop.
                FtpServerControl.WriteEventLog("It was assumed that the thread was ended." + ex.Message);
            }
            catch (Exception e)
            {
                m_logOutput.WriteDebugOutput(e.Message);
                m_logOutput.WriteErrorOutput("Unable to listen. Stopping.");
                FtpServerControl.WriteEventLog("Unable to listen. \n" + e, EventLogEntryType.Error);
            }
        }

        /// <summary>
        /// Deletes each *.log file in the folder whose creation time plus the configured retention
        /// days is earlier than today at midnight. With 7 days, a file created on day 1 at 10:00
        /// gives day 8 at 10:00: on day 8 midnight is earlier, so the file is kept, and on day 9
        /// midnight is later, so it is deleted. An exception here, such as a missing folder,
        /// escapes to the outer catch and ends listening.
        /// </summary>
        private void FindAllFileAndDel(string path)
        {
            DirectoryInfo di = new DirectoryInfo(path);

            FileInfo[] fi = di.GetFiles("*.log");

            foreach (FileInfo fileData in fi)
            {
                DateTime now = DateTime.Now.Date;

                //ファイル作成日がN日を超えているかどうか調べる（ログ保存期間）
                if (fileData.CreationTime.AddDays(m_regAccess.GetLogSaveDays()) < now)
                {
                    fileData.Delete();
                }
            }
        }

        /// <summary>
        /// TCPポートでのリスニングを停止します。 
        /// </summary>
        /// 
        public void StopListen()
        {
            // Must be set before Stop so that the catch in StartListen sees it.
            m_IsListenerStopping = true;

            if (this.serverListener != null)
            {
                // Makes the blocked AcceptTcpClient throw, which ends StartListen.
                this.serverListener.Stop();
            }
        }

        /// <summary>
        /// 現在クライアントがいる場合、すべてのクライアントとの接続を切断します。
        /// </summary>
        public void StopClients()
        {

            // Aborts each session thread, then empties the list; with Count now 0, StopMutexThread
            // wakes the mutex thread so it releases the mutex.
            foreach (Thread currentClient in m_clients)
            {
                currentClient.Abort();
            }

            m_clients.Clear();
            StopMutexThread();
        }

        /// <summary>
        /// スレッドの一覧から切断されたスレッドを除外する
        /// </summary>
        public void DeleteListen(System.Object sender, System.Timers.ElapsedEventArgs e)
        {
            lock (m_clients)
            {
            try
            {
                //処理中にリストの内容が変更されると列挙処理に失敗するので、一定時間ごとに切断されたスレッドを除外する
                int i = 0;

                foreach (Thread currentClient in m_clients)
                {
                    //切断スレッドを除外
                    if ((currentClient).ThreadState == System.Threading.ThreadState.Stopped)
                    {
                        // Changing the list would invalidate the foreach enumerator, so after one
                        // removal the method breaks and calls itself to scan again. Monitor locks
                        // are re-entrant, so the nested call can take the lock again. Example:
                        // with stopped threads at indexes 0 and 2, the first call removes index 0,
                        // the nested call removes the former index 2 (now 1), and the next scan
                        // finds none.
                        m_clients.RemoveAt(i);
                        DeleteListen(sender, e);
                        break;
                    }

                    i++;
                }
            }
            catch (Exception ex)
            {
                m_logOutput.WriteDebugOutput(ex.Message);
                FtpServerControl.WriteEventLog("It was assumed that the thread was ended." + ex, EventLogEntryType.Error);
            }
            finally
            {
                // Runs after every scan, including nested ones, but sets the event only when the
                // list is empty.
                StopMutexThread();
            }
            }
        }

        /// <summary>
        /// Mutexの生成と解除を行う
        /// <para>NamedMutexをsemaphoreとして用いて、FTPのSessionのセキュリティ事故防止目的でFTPリクエストの取捨選択をおこなう</para>
        /// </summary>
        protected void CreateAndReleaseMutex()
        {
            // Opens the event if it already exists or creates it. Reset clears any signal left
            // from an earlier Set, so the wait below does not return at once.
            EventWaitHandle eventWaitHandle = new EventWaitHandle(false, EventResetMode.AutoReset, MUTEX_RELEASE_NOTIFY_EVENT_NAME);
            eventWaitHandle.Reset();

            try
            {
                //次の人に対して、満床である旨をAPL側に通知する
                try
                {
                    // If another holder owns the mutex, WaitOne blocks until that holder releases
                    // it.
                    globalMutex = Mutex.OpenExisting(GLOBAL_MUTEX_STRING_FTP_SESSION);
                    globalMutex.WaitOne();
                }
                catch (Exception)
                {
                    // Reached when no mutex of that name exists yet, or when opening or waiting
                    // fails; the mutex is then created with initial ownership requested.
                    bool createNew = false;
                    globalMutex = new Mutex(true, GLOBAL_MUTEX_STRING_FTP_SESSION, out createNew);
                }

                // Holds the mutex until StopMutexThread sets the event, which happens once the
                // client list is empty.
                eventWaitHandle.WaitOne();
            }
            catch (Exception e)
            {
                m_logOutput.WriteDebugOutput(e.Message);
                FtpServerControl.WriteEventLog("The Exception was generated. \n" + e, EventLogEntryType.Error);
                throw e;
            }
            finally
            {
                if (globalMutex != null)
                {
                    // A mutex can only be released by the thread that owns it, so acquiring,
                    // waiting and releasing all happen on this one dedicated thread.
                    globalMutex.ReleaseMutex();
                    globalMutex.Close();
                }
            }
        }

        /// <summary>
        /// Mutexを生成したスレッドを生成し、このスレッドで次のコネクションをブロックするように実装する
        /// </summary>
        private void StartMutexThread()
        {
            // The caller holds the lock on m_clients, and Count is 1 only right after the first
            // session is added to an empty list.
            if (m_clients.Count == 1)
            {
                Thread thread = new Thread(CreateAndReleaseMutex);
                thread.Start();
            }
        }

        private void StopMutexThread()
        {
            // OpenExisting throws when no such event exists, for example when no mutex thread ever
            // ran; the empty catch ignores that case.
            if (m_clients.Count == 0)
            {
                try
                {
                    EventWaitHandle eventWaitHandle = EventWaitHandle.OpenExisting(MUTEX_RELEASE_NOTIFY_EVENT_NAME);
                    eventWaitHandle.Set();
                }
                catch (Exception)
                {
                }
            }
        }

    }
}
