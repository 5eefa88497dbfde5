using System.ServiceProcess;
using System.Net;

namespace DRADEVIO.Box.BoxManager
{
	internal class ServiceUtil
	{
		private static readonly string m_PanelService = "DradeVioScanMfpPanelManager";
		private static readonly string m_SortService = "DradeVioSortManager";
		private static readonly string m_FTPService = "DradeVioFTP";
        private static readonly string m_BoxService = "DradeVioBoxManager";

		/// <summary>
		/// サービスが全て起動しているか
		/// </summary>
		/// <returns>true:起動中、false:未起動あり</returns>
		public static bool IsServiceAlive()
		{
			bool blnRet = false;

			// Services are checked on the local machine, addressed by its DNS host name.
			string ism_HostName = Dns.GetHostName();

			ServiceController isc = new ServiceController(m_SortService, ism_HostName);
			ServiceController panelSc = new ServiceController(m_PanelService, ism_HostName);
			ServiceController ftpSc = new ServiceController(m_FTPService, ism_HostName);
			ServiceController boxCs = new ServiceController(m_BoxService, ism_HostName);

			// Mono has no service control manager (Status throws NotImplementedException): there the
			// services can't be asked and count as running, so the caller polls on every tick.
			try { isc.Status.ToString(); } catch (System.NotImplementedException) { return true; }

			// All four must be Running; any other status, including start or stop pending, gives
			// false. Status throws if a service is not installed, and the caller's catch handles
			// that.
			if (isc.Status != ServiceControllerStatus.Running || panelSc.Status != ServiceControllerStatus.Running || ftpSc.Status != ServiceControllerStatus.Running || boxCs.Status != ServiceControllerStatus.Running)
			{
				blnRet = false;
			}
			else
			{
				blnRet = true;
			}

			return blnRet;
			}
	}
}
