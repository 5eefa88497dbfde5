/*
 * Checks, starts and stops a fixed set of local Windows services by name through
 * ServiceController: the sort, panel, FTP and box services, plus a separate monitor service. Each
 * method reads the local host name with Dns.GetHostName and builds fresh controllers for that
 * machine, so no state is kept between calls. The four Start wrappers all hand off to
 * StartService, IsServiceAlive gives the combined running state, and the two Stop methods send
 * stop requests.
 */
using System;
using System.Net;
using System.ServiceProcess;


namespace DRADEVIO.RaldaVio.Controls
{
    /// <summary>窓口ユーティリティクラス</summary>
    class ServiceUtil
    {
        /// <summary>パネル操作サービス名称</summary>
        private const string m_PanelService = "DradeVioScanMfpPanelManager";
        /// <summary>仕分けサービス名称</summary>
        private const string m_SortService = "DradeVioSortManager";
        /// <summary>FTPサービス名称</summary>
        private const string m_FTPService = "DradeVioFTP";
        /// <summary>BOXサービス名称</summary>
        private const string m_BoxService = "DradeVioBoxManager";

        /// <summary>
        /// The monitor service itself. DortaRia stops it once its start and retry work is done.
        /// </summary>
        private const string m_MonitorAppService = "DradeVioMonitorAppService";



        #region SmartNatv.exe関連

        /// <summary>
        /// サービス生存確認(仕分け/パネル/FTP/BOXすべて起動中の場合はOK)
        /// </summary>
        /// <returns>サービス生存状態</returns>
        public static bool IsServiceAlive()
        {
            // The result is true only when all four services report Running. Because the test uses
            // ||, status queries stop at the first service found not running. Reading Status for a
            // service name not installed on the machine throws, and nothing here catches it, so
            // the exception goes to the caller.
            bool result = false;

            // コンピュータ名(ローカル端末名を取得)
            string mcName = Dns.GetHostName();

            // サーバ端末Sort管理サービスのコントローラを取得
            ServiceController scSort = new ServiceController(m_SortService, mcName);
            // サーバ端末Panel管理サービスのコントローラを取得
            ServiceController scPanel = new ServiceController(m_PanelService, mcName);
            // サーバ端末FTPサービスのコントローラを取得
            ServiceController scFTP = new ServiceController(m_FTPService, mcName);
            // サーバ端末BOX管理サービスのコントローラを取得
            ServiceController scBox = new ServiceController(m_BoxService, mcName);

            // サービスの生存状態を確認
            if ((scSort.Status != ServiceControllerStatus.Running)
                    || (scPanel.Status != ServiceControllerStatus.Running)
                    || (scFTP.Status != ServiceControllerStatus.Running)
                    || (scBox.Status != ServiceControllerStatus.Running)
                )
            {
                //オフライン（サービスが停止してる）
                result = false;
            }
            else
            {
                //オンライン（サービスすべて起動中）
                result = true;
            }

            return result;
        }

        /// <summary>
        /// スマートエンジン起動
        /// </summary>
        /// <returns></returns>
        public static bool StartSortManager()
        {
            // 管理サービスを起動し、起動完了まで待つ
            return StartService(m_SortService);
        }

        /// <summary>
        /// パネル起動
        /// </summary>
        /// <returns></returns>
        public static bool StartPanelManager()
        {
            // 管理サービスを起動し、起動完了まで待つ
            return StartService(m_PanelService);
        }

        /// <summary>
        /// FTP起動
        /// </summary>
        /// <returns></returns>
        public static bool StartFTPService()
        {
            // 管理サービスを起動し、起動完了まで待つ
            return StartService(m_FTPService);
        }

        /// <summary>
        /// Box起動
        /// </summary>
        /// <returns></returns>
        public static bool StartBoxService()
        {
            // 管理サービスを起動し、起動完了まで待つ
            return StartService(m_BoxService);
        }

        /// <summary>
        /// 監視サービス停止
        /// </summary>
        /// <returns></returns>
        public static bool StopMonitorAppService()
        {
            // Stop only sends the stop request and does not wait for the Stopped state; unlike in
            // StopAllService, no try block surrounds it, so a failure from Stop reaches the
            // caller.
            bool result = false;

            // コンピュータ名(ローカル端末名を取得)
            string mcName = Dns.GetHostName();

            // サーバ端末Monitorサービスのコントローラを取得
            ServiceController scMonitorAp = new ServiceController(m_MonitorAppService, mcName);
            //スタートしていなくてもタイムアウトになるので，エラーでリトライするとなる．
            scMonitorAp.Stop();

            return result;
        }

        /// <summary>
        /// すべてのサービスを停止
        /// </summary>
        /// <returns></returns>
        public static bool StopAllService()
        {
            // コンピュータ名(ローカル端末名を取得)
            string mcName = Dns.GetHostName();

            //仕分け/パネル/FTP/BOXサービスを停止する。
            ServiceController scSort = new ServiceController(m_SortService, mcName);
            ServiceController scPanel = new ServiceController(m_PanelService, mcName);
            ServiceController scFTP = new ServiceController(m_FTPService, mcName);
            ServiceController scBox = new ServiceController(m_BoxService, mcName);

            //スタートしていなくてもタイムアウトになるので，エラーでリトライするとなる．
            try
            {
                // Each stop request has its own try block, so a throw for one service, such as one
                // already stopped, does not skip the others; requests go to box, FTP, panel, then
                // sort.
                scBox.Stop();
            }
            catch (Exception e) { }
            try
            {
                scFTP.Stop();
            }
            catch (Exception e) { }
            try
            {
                scPanel.Stop();
            }
            catch (Exception e) { }
            try
            {
                scSort.Stop();
            }
            catch (Exception e) { }

            // True is returned in every case, because all failures above are swallowed; the caller
            // cannot learn from it whether any service stopped.
            return true;
        }


        #endregion

        /// <summary>
        /// Windows-serviceのStart 起動完了を確認してbool:成功,失敗を返却する。
        /// </summary>
        /// <param name="targetServiceName">起動対象のサービス名</param>
        /// <returns></returns>
        public static bool StartService(string targetServiceName)
        {
            //サービスコントローラ。
            ServiceController sc;

            // Example: if the service is already Running, the start block is skipped and true
            // comes back at once; if it is Stopped, Start is sent and WaitForStatus blocks for up
            // to 5 seconds, any timeout or other exception is swallowed, and only the final Status
            // check decides, so a service still starting after 5 seconds gives false. The first
            // Status read sits outside the try, so an unknown service name throws to the caller.
            bool result = false;

            // コンピュータ名(ローカル端末名を取得)
            string mcName = Dns.GetHostName();

            // サーバ端末サービスのコントローラを取得
            sc = new ServiceController(targetServiceName, mcName);

            // 起動済みか確認
            if (sc.Status != ServiceControllerStatus.Running)
            {
                // 起動済みでないならば、起動処理を実行
                try
                {
                    // 起動処理
                    sc.Start();

                    // 5秒でタイムアウト
                    sc.WaitForStatus(ServiceControllerStatus.Running, new TimeSpan(0, 0, 5));
                }
                catch (System.ServiceProcess.TimeoutException)
                { }
                catch (Exception)
                { }

            }

            // サービスの生存状態を確認
            if (sc.Status != ServiceControllerStatus.Running)
            {
                //オフライン
                result = false;
            }
            else
            {
                //オンライン
                result = true;
            }

            return result;
        }
    }
}
