/*
 * Extends the inherited pull-browser function setting with scan-job and pull-print-job flags, both
 * false by default. It converts the inherited AppNode and relay-authentication flag to and from
 * the GeneralBrowserPullFunction record.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
	public class GeneralBrowserFunctionSetting : PullBrowserFunctionSetting
	{
		private bool m_EnableScanJob;
		private bool m_EnablePullPrintJob;

		public GeneralBrowserFunctionSetting()
		{
			m_EnablePullPrintJob = false;
			m_EnableScanJob = false;
		}

		/// <summary>
		/// Only AppNode and WithRelayServerAuthentication go into the record. The two job flags are
		/// written into the GeneralBrowser element by GeneralBrowserApplicationSetting.
		/// </summary>
		public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.GeneralBrowserPullFunction ToGeneralBrowserPullFunction()
		{
			return new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.GeneralBrowserPullFunction
			{
				AppNode = this.AppNode,
				WithRelayServerAuthentication = OAPConvert.OFFON(this.WithRelayServerAuthentication),
			};
		}

		/// <summary>
		/// source is not checked, so null throws NullReferenceException. OFFON is used in both
		/// directions, so a round trip keeps the flag.
		/// </summary>
		public void Parse(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.GeneralBrowserPullFunction source)
		{
			this.AppNode = source.AppNode;
			this.WithRelayServerAuthentication = OAPConvert.OFFON(source.WithRelayServerAuthentication);
		}

		/// <summary>
		/// ジョブスキャンを有効化する場合にtrue、無効化する場合にfalseを取得または設定する。
		/// </summary>
		public bool EnableScanJob
		{
			get { return m_EnableScanJob; }
			set { m_EnableScanJob = value; }
		}
		/// <summary>
		/// プルプリントジョブを有効化する場合にtrue、無効化する場合にfalseを取得または設定する。
		/// </summary>
		public bool EnablePullPrintJob
		{
			get { return m_EnablePullPrintJob; }
			set { m_EnablePullPrintJob = value; }
		}
	}
}
