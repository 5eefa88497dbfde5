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
			string hostName = Dns.GetHostName();

			ServiceController sortSc = new ServiceController(m_SortService, hostName);
			ServiceController panelSc = new ServiceController(m_PanelService, hostName);
			ServiceController ftpSc = new ServiceController(m_FTPService, hostName);
			ServiceController boxSc = new ServiceController(m_BoxService, hostName);

			// Mono has no service control manager (Status throws NotImplementedException): there the
			// services can't be asked and count as running, so the caller polls on every tick.
			try { sortSc.Status.ToString(); } catch (System.NotImplementedException) { return true; }

			// All four must be Running; any other status, including start or stop pending, gives
			// false. Status throws if a service is not installed, and the caller's catch handles
			// that.
			if (sortSc.Status != ServiceControllerStatus.Running || panelSc.Status != ServiceControllerStatus.Running || ftpSc.Status != ServiceControllerStatus.Running || boxSc.Status != ServiceControllerStatus.Running)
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
