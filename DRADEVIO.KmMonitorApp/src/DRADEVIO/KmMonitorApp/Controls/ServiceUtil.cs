/*
 * Checks, starts and stops four fixed Windows services on the local machine, each addressed by its
 * service name and the host name from Dns.GetHostName. The monitor form polls IsServiceAlive. The
 * Start methods all go through StartService, which starts a service only if it is not already
 * running and then waits up to five seconds for it. StopAllService stops the four in the reverse
 * of the order IsServiceAlive checks them and ignores each per-service failure. No state is kept
 * between calls: every method builds fresh ServiceController objects.
 */
namespace DRADEVIO.KmMonitorApp.Controls
{
    using System;
    using System.ServiceProcess; // サービス制御に必要
    using System.Net;            // サービスの状態チェック実施にホスト名必要。
    using System.Diagnostics;    // Process取得に必要

    /// <summary>プロセスユーティリティ</summary>
    class ServiceUtil
    {
        #region 定数

        /// <summary>
        /// 操作パネル仕分け状態監視サービス
        /// </summary>
        private const string m_PanelService = "DradeVioScanMfpPanelManager";

        /// <summary>
        /// 仕分けサーバ監視サービス
        /// </summary>
        private const string m_SortService = "DradeVioSortManager";

        /// <summary>
        /// FTPサーバ監視サービス
        /// </summary>
        private const string m_FTPService = "DradeVioFTP";

        /// <summary>
        /// BOXサーバ監視サービス
        /// </summary>
        private const string m_BoxService = "DradeVioBoxManager";

        #endregion

        #region パブリック/プロテクテッドメソッド

        /// <summary>
        /// 各プロセスが動作中かどうかチェック
        /// </summary>
        /// <returns>全て動作している時はtrue</returns>
        static public bool IsServiceAlive()
        {
            bool result = false;

            string strHostName = System.Net.Dns.GetHostName();
            System.ServiceProcess.ServiceController ctl1 = new System.ServiceProcess.ServiceController(m_SortService, strHostName);
            System.ServiceProcess.ServiceController ctl2 = new System.ServiceProcess.ServiceController(m_PanelService, strHostName);
            System.ServiceProcess.ServiceController ctl3 = new System.ServiceProcess.ServiceController(m_FTPService, strHostName);
            System.ServiceProcess.ServiceController ctl4 = new System.ServiceProcess.ServiceController(m_BoxService, strHostName);

            // True only when all four are Running. A status that cannot be read (a service not
            // installed, or Mono, whose ServiceController throws NotImplementedException) counts
            // as stopped.
            try
            {
            // The || chain short-circuits. If the Sort service is found stopped, the other three
            // statuses are never read and the result is false.
            if ((ctl1.Status != System.ServiceProcess.ServiceControllerStatus.Running) ||
                (ctl2.Status != System.ServiceProcess.ServiceControllerStatus.Running) ||
                (ctl3.Status != System.ServiceProcess.ServiceControllerStatus.Running) ||
                (ctl4.Status != System.ServiceProcess.ServiceControllerStatus.Running))
            {
                result = false;
            }
            else
            {
                result = true;
            }
            }
            catch (Exception)
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// 仕分け管理プロセス起動
        /// </summary>
        /// <returns>サービス実行結果</returns>
        static public bool StartSortManager()
        {
            // All four Start methods return false when the service is still not running after the
            // start attempt. They do not report why.
            return StartService(m_SortService);
        }

        /// <summary>
        /// 監視プロセス起動
        /// </summary>
        /// <returns>サービス実行結果</returns>
        static public bool StartPanelManager()
        {
            return StartService(m_PanelService);
        }

        /// <summary>
        /// FTPプロセス起動
        /// </summary>
        /// <returns>サービス実行結果</returns>
        static public bool StartFTPService()
        {
            return StartService(m_FTPService);
        }
        /// <summary>
        /// BOXプロセス起動
        /// </summary>
        /// <returns>サービス実行結果</returns>
        static public bool StartBoxService()
        {
            return StartService(m_BoxService);
        }

        /// <summary>
        /// 各プロセス停止
        /// </summary>
        /// <returns>全サービス停止結果 true：成功、false：エラー</returns>
        static public bool StopAllService()
        {
            // ホスト名が取れなかったらアウト
            string strHostName = System.Net.Dns.GetHostName();

            // 各サービスコントローラーを取得
            System.ServiceProcess.ServiceController ctl1 = new System.ServiceProcess.ServiceController(m_SortService, strHostName);
            System.ServiceProcess.ServiceController ctl2 = new System.ServiceProcess.ServiceController(m_PanelService, strHostName);
            System.ServiceProcess.ServiceController ctl3 = new System.ServiceProcess.ServiceController(m_FTPService, strHostName);
            System.ServiceProcess.ServiceController ctl4 = new System.ServiceProcess.ServiceController(m_BoxService, strHostName);

            // 全て停止させる。
            try { ctl4.Stop(); } catch (Exception) { }
            // Each Stop has its own try, so a service that is missing or already stopped does not
            // keep the remaining ones from being stopped. The order is Box, FTP, Panel, then Sort.
            try { ctl3.Stop(); } catch (Exception) { }
            try { ctl2.Stop(); } catch (Exception) { }
            try { ctl1.Stop(); } catch (Exception) { }
            // Returns true even if a Stop call threw. It does not wait for the services to reach
            // Stopped, because Stop only sends the stop request.
            return true;
        }

        #endregion

        /// <summary>
        /// サービス起動
        /// </summary>
        /// <param name="targetServiceName">対象サービス名</param>
        /// <returns>サービス実行結果</returns>
        static public bool StartService(string targetServiceName)
        {
            System.ServiceProcess.ServiceController ctl = null;
            bool result = false;

            string strHostName = System.Net.Dns.GetHostName();
            ctl = new System.ServiceProcess.ServiceController(targetServiceName, strHostName);
            // This Status read is outside the try, so a service that is not installed makes the
            // method throw instead of returning false. A service that is already running skips the
            // start and goes straight to the final check.
            if (ctl.Status != System.ServiceProcess.ServiceControllerStatus.Running)
            {
                try
                {
	                // 対象サービス起動
                    ctl.Start();

                    // Waits at most 5000 ms. A service still starting after that raises
                    // TimeoutException, which is swallowed, and the check below then reports it as
                    // not running.
                    ctl.WaitForStatus(System.ServiceProcess.ServiceControllerStatus.Running, TimeSpan.FromMilliseconds(5000));
                }
                catch (System.ServiceProcess.TimeoutException)
                {
                    // なにもしない
                }
                catch (Exception)
                {
                    // なにもしない
                }

            }

            // The result comes only from this status, so a failed start and a timeout both show up
            // as false rather than as exceptions.
            if (ctl.Status != System.ServiceProcess.ServiceControllerStatus.Running)
            {
                result = false;
            }else
            {
                result = true;
            }

            return result;
        }
    }
}
