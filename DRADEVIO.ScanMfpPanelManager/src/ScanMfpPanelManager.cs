/*
 * Process entry point: hands one ScanMfpPanelManagerService instance to ServiceBase.Run, which
 * blocks until the service stops.
 */
using System.ServiceProcess;

namespace DRADEVIO.ScanMfpPanelManager
{
    static class ScanMfpPanelManager
    {
        /// <summary>
        /// サービスのメイン エントリ ポイントです。
        /// </summary>
        static void Main()
        {
            ServiceBase[] ServicesToRun;
            ServicesToRun = new ServiceBase[] 
            { 
                new ScanMfpPanelManagerService() 
            };
            ServiceBase.Run(ServicesToRun);
        }
    }
}
