/*
 * Service entry point, run through ServiceBase.Run, that configures and starts the FTP listener.
 * OnStart reads settings through RegCommon, refuses to start when the root folder is missing or
 * the port is busy, and runs FtpServerListener.StartListen on its own thread if the configured IP
 * address belongs to this host. If that address is not present yet, it subscribes to
 * NetworkAvailabilityChanged, and the handler starts the listener once the network is up and the
 * address is found. OnStop stops the listening socket, aborts the listening thread and then aborts
 * the client sessions, in that order.
 */
using System;
using System.Diagnostics;
using System.ServiceProcess;
using System.Threading;
using System.IO;


using System.Net.NetworkInformation;
using System.Net;
using System.Timers;

using DRADEVIO.CommonControl.Access;

namespace DRADEVIO
{
    /// <summary>
    /// The port, the registry object, the listener and its thread are shared between OnStart,
    /// OnStop and the network-change handler.
    /// </summary>
    public class FtpService : System.ServiceProcess.ServiceBase
    {
        /// <summary>
        /// Runs StartListen; stays null until a listener has been started.
        /// </summary>
        private System.Threading.Thread m_clientThread = null;
        private FtpServerListener m_listen;
        public const string SERVICE_NAME = "DradeVioFTP";
        /// <summary>
        /// Error code recorded with the message when CheckPortUsing finds the port busy.
        /// </summary>
        private const int PortInUseExceptionCode = 10048;
        private LogOutput m_LogOutput;
        private string m_FilePath;

        /// <summary>
        /// A value of 0 means no port is configured; OnStart then replaces it with 21.
        /// </summary>
        private int m_Port;
        private RegCommon m_RegObj;


        public FtpService()
        {
            // この呼び出しはデザイナで必要です。
            InitializeComponents();
        }

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。コード エディタでこのメソッドの内容を
        /// 変更しないでください。
        /// </summary>
        private void InitializeComponents()
        {
            this.ServiceName = SERVICE_NAME;
        }

        // The main entry point for the process
        public static void Main()
        {
            System.ServiceProcess.ServiceBase[] ServicesToRun = new FtpService[] { new FtpService() };
            // Blocks for the life of the service.
            System.ServiceProcess.ServiceBase.Run(ServicesToRun);
        }

        /// <summary>
        /// リソースの後始末
        /// </summary>
        /// <param name="disposing">
        /// マネージ リソースは破棄する場合 true、破棄しない場合は falseです。
        /// <br> アンマネージ リソースは必ず破棄されます。</br></param>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// サービスを開始されたときの処理
        /// </summary>
        /// <param name="args">開始するとき指定された引数</param>
        protected override void OnStart(string[] args)
        {
            // mono-service gives the application base without its trailing separator.
            DRADEVIO.CommonControl.Control.ServiceDirectory.MendBaseDirectory();

            m_Port = 0;

            m_RegObj = new RegCommon();
            if (!m_RegObj.RegInitialize())
            {
                FtpServerControl.WriteEventLog("The registry initialization failed.", EventLogEntryType.Error);
                // Returning without throwing lets the service report that it started, even though
                // nothing is listening.
                return;
            }
            m_Port = m_RegObj.GetPortNo();

            //ポートが指定されていない場合は21番を使用する
            if (m_Port == 0)
            {
                // 21 is the standard FTP control port.
                m_Port = 21;
            }

            //ルートフォルダが存在しなかったらサービスを起動しない
            string chkRootFolder = m_RegObj.GetRootFolder();
            // Adds a separator if the path lacks one. An empty root folder string makes Substring
            // throw ArgumentOutOfRangeException, which escapes OnStart.
            if (chkRootFolder.Substring(chkRootFolder.Length - 1) != Path.DirectorySeparatorChar.ToString())//＼をつける
            {
                chkRootFolder = chkRootFolder + Path.DirectorySeparatorChar;
            }
            // A missing root folder is written to a dated error log. OnStop is called, which does
            // nothing here because no listener exists yet, and then the throw makes the start
            // fail.
            if (!Directory.Exists(chkRootFolder))
            {
                // エラーログ
                string currentApp, day;
                currentApp = AppDomain.CurrentDomain.BaseDirectory;
                if (!System.IO.Directory.Exists(currentApp + "FtpLogs/error"))
                {
                    System.IO.Directory.CreateDirectory(currentApp + "FtpLogs/error");
                }
                day = DateTime.Now.Date.ToString("yyyyMMdd");
                m_FilePath = currentApp + "FtpLogs/error/error_" + day + ".log";
                // Passing true writes this error whatever the registry logging flag says.
                m_LogOutput = new LogOutput(true);
                m_LogOutput.ErrorLogFile = m_FilePath;
                m_LogOutput.WriteErrorOutput("ルートフォルダが存在しないため、サービスの起動を中止しました。\r\n ルートフォルダ：" + m_RegObj.GetRootFolder());

                OnStop();

                throw (new ApplicationException());// サービスを止める
            }

            //ディレクトリ確認
            string currentApp2, dateLog;
            // Used without trimming, so this relies on MendBaseDirectory having added the trailing
            // separator.
            currentApp2 = AppDomain.CurrentDomain.BaseDirectory;
            //LogFolder作成
            if (!System.IO.Directory.Exists(currentApp2 + "FtpLogs/debug"))
            {
                System.IO.Directory.CreateDirectory(currentApp2 + "FtpLogs/debug");
            }

            dateLog = DateTime.Now.Date.ToString("yyyyMMdd");
            m_FilePath = currentApp2 + "FtpLogs/debug/debug_" + dateLog + ".log";


            LogOutput log = new LogOutput(m_RegObj.GetLogOutPut());
            log.DebugLogFile = m_FilePath;

            //実行中のIPアドレスをチェック
            try
            {
                IPAddress chkIp = m_RegObj.GetIPAddress();

                if (chkIp == null)
                {
                    FtpServerControl.WriteEventLog(string.Format("レジストリに設定されているIPアドレスが不正なため、FTPサービスの起動を中止します。"));
                    // Caught and rethrown below, so the service fails to start.
                    throw (new ApplicationException());
                }
                else if (IsRegIPAddressEnabled(chkIp))
                {
                    //指定したポートが使われているか見る
                    CheckPortUsing(m_Port);
                    // CheckPortUsing throws if the port is busy, so a listener is created only for
                    // a free port.
                    m_listen = new FtpServerListener(m_Port, m_RegObj);
                    //起動スレッドを呼び出し

                    m_clientThread = new System.Threading.Thread(new ThreadStart(m_listen.StartListen));
                    m_clientThread.Start();
                }               
                else
                {
                    //FTPサーバーのListen処理を開始しない
                    FtpServerControl.WriteEventLog(string.Format("指定されたIPアドレスが有効ではないため、FTPサーバーのListen処理を待機します。ネットワークインターフェースの接続状態をご確認下さい。(IPアドレス={0})　", m_RegObj.GetIPAddress().ToString()));
                    // The handler removes itself once it starts the listener.
                    NetworkChange.NetworkAvailabilityChanged += new NetworkAvailabilityChangedEventHandler(NetworkChange_NetworkAvailabilityChanged);
                }
            }
            catch (Exception e)
            {
                // Every failure above is rethrown, so the service control manager sees the start
                // as failed.
                throw e;
            }
        }

        /// <summary>
        /// 終了時の処理
        /// </summary>
        protected override void OnStop()
        {
            // StopListen goes first so the blocked accept call throws and the loop ends. Abort
            // then ends the thread if it is still running, and StopClients last aborts the
            // sessions and wakes the mutex thread.
            if (m_listen != null)
            {
                //リスニングスレッドを止める
                m_listen.StopListen();
            }

            //リスニングスレッドを止める　
            if (m_clientThread != null)
            {
                m_clientThread.Abort();
            }

            //接続されている通信スレッドを止める
            if (m_listen != null)
            {
                m_listen.StopClients();
            }
        }

        /// <summary>
        /// 指定ポートチェック
        /// </summary>
        /// <param name="chkPort"></param>
        private void CheckPortUsing(int chkPort)
        {
            //エラー情報登録
            m_RegObj.SetErrorInfo(RegCommon.EnumServiceType.FTP, 0, "");

            //TCPの接続一覧（netstat -an -p TCP 相当）
            foreach (TcpConnectionInformation tcp in IPGlobalProperties.GetIPGlobalProperties().GetActiveTcpConnections())
            {
                if (tcp.LocalEndPoint.Port == chkPort)
                {
                    if (tcp.State == TcpState.Listen || tcp.State == TcpState.Established)
                    {
                        //エラー情報登録
                        string strErrMessage = "";

                        strErrMessage = String.Format("{0}で使用しているポート番号({1})は、他のアプリケーションで使用されています。他のアプリケーションを終了するか、ポート番号を変更してください。", SERVICE_NAME, chkPort);
                        m_RegObj.SetErrorInfo(RegCommon.EnumServiceType.FTP, PortInUseExceptionCode, strErrMessage);

                        throw new ApplicationException(strErrMessage);
                    }
                }
            }
        }

        /// <summary>
        /// 引数のIPアドレスが、ネットワークインターフェースで有効となっているかどうか確認
        /// </summary>
        /// <param name="chkIPAddress"></param>
        /// <returns></returns>
        private bool IsRegIPAddressEnabled(IPAddress chkIPAddress)
        {
            // A configured loopback address is always on this host. Otherwise only IPv4,
            // non-loopback host addresses count.
            if (IPAddress.IsLoopback(chkIPAddress))
            {
                return true;
            }
            // Resolves the host's own name to get the addresses of its interfaces.
            foreach (IPAddress epAdd in Dns.GetHostAddresses(Dns.GetHostName()))
            {
                if ((epAdd.ToString().Contains(":") == false) &&  //IPv6アドレスを除く
                    IPAddress.IsLoopback(epAdd) == false &&       //ループバックアドレス以外
                    object.Equals(epAdd, chkIPAddress))
                {
                    return true;                                //リストの中から同一のIPAddressが見つかったら成功
                }
            }
            return false;
        }

        /// <summary>
        /// ネットワークインターフェースのステータスが変更された場合に呼び出される
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NetworkChange_NetworkAvailabilityChanged(object sender, NetworkAvailabilityEventArgs e)
        {
            // Does nothing unless the network is reported available and the configured address is
            // now present on this host.
            if (true == e.IsAvailable && IsRegIPAddressEnabled(m_RegObj.GetIPAddress()))
            {
                FtpServerControl.WriteEventLog(string.Format("ネットワークの状態がオンラインになりましたので、FTPサーバーのListen処理を開始します。(IPアドレス={0})　", m_RegObj.GetIPAddress().ToString()));

                // Unsubscribes before starting, so later availability changes do not start a
                // second listener; removal works because delegates with the same target and method
                // compare equal.
                NetworkChange.NetworkAvailabilityChanged -= new NetworkAvailabilityChangedEventHandler(NetworkChange_NetworkAvailabilityChanged);

                try
                {
                    //指定したポートが使われているか見る
                    CheckPortUsing(m_Port);
                }
                catch (Exception ex)
                {
                    FtpServerControl.WriteEventLog("FTP listener start failed \n" + ex.Message, EventLogEntryType.Error);
                    // ServiceBase.Stop stops the whole service when the port is busy at this
                    // point.
                    Stop();
                    return;
                }

                m_listen = new FtpServerListener(m_Port, m_RegObj);
                //起動スレッドを呼び出し
                m_clientThread = new System.Threading.Thread(new ThreadStart(m_listen.StartListen));
                m_clientThread.Start();
            }
        }
    }
}
