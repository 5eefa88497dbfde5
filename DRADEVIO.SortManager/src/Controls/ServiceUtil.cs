/*
 * Checks and stops four Windows services on the local machine by name, using ServiceController
 * with the host name from Dns.GetHostName.
 */
using System;
using System.ServiceProcess;
using System.Net;

namespace DRADEVIO.SortManager.Controls
{
    class ServiceUtil
    {
        // サービス名の定義
        private const string m_PanelService = "DradeVioScanMfpPanelManager";
        private const string m_SortService  = "DradeVioSortManager";
        private const string m_FTPService   = "DradeVioFTP";
        private const string m_BoxService   = "DradeVioBoxManager";
        
        /// <summary>
        /// Returns true only when all four services report Running. ServiceController.Status throws
        /// InvalidOperationException for a service name that is not installed, and that exception
        /// is not caught here.
        /// </summary>
        public static bool IsServiceAlive()
        {
            bool res = false;
            
            string strHost = Dns.GetHostName();

            ServiceController sortServiceControl  = new ServiceController(m_SortService, strHost);
            ServiceController panelServiceControl = new ServiceController(m_PanelService, strHost);
            ServiceController ftpServiceControl   = new ServiceController(m_FTPService, strHost);
            ServiceController boxServiceControl   = new ServiceController(m_BoxService, strHost);
            
            //どれかひとつでも動いていないのなら false
            if ((sortServiceControl.Status  != ServiceControllerStatus.Running) 
             || (panelServiceControl.Status != ServiceControllerStatus.Running) 
             || (ftpServiceControl.Status   != ServiceControllerStatus.Running)
             || (boxServiceControl.Status   != ServiceControllerStatus.Running))
            {
                res = false;
            }
            else
            {
                res = true;
            }
            
            return res;
        }

        /// <summary>
        /// Sends stop requests in the order box, FTP, panel, sort, and returns true even if some of
        /// them fail. ServiceController.Stop returns once the request is issued, so services may
        /// still be stopping when this method returns.
        /// </summary>
        public static bool StopAllService()
        {
            string strHost = Dns.GetHostName();

            ServiceController sortServiceControl  = new ServiceController(m_SortService, strHost);
            ServiceController panelServiceControl = new ServiceController(m_PanelService, strHost);
            ServiceController ftpServiceControl   = new ServiceController(m_FTPService, strHost);
            ServiceController boxServiceControl   = new ServiceController(m_BoxService, strHost);
            
            try
            {
                // A failure, such as a service that is already stopped or not installed, is
                // ignored so the remaining services still get their stop request.
                boxServiceControl.Stop();
            }
            catch(Exception)
            {
                //無視して先に進む
            }

            try
            {
                ftpServiceControl.Stop();
            }
            catch
            {
                //無視して先に進む
            }

            try
            {
                panelServiceControl.Stop();
            }
            catch
            {
                //無視して先に進む
            }

            try
            {
                sortServiceControl.Stop();
            }
            catch
            {
                //無視して先に進む
            }
            return true;
        }
    }
}
