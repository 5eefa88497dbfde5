/*
 * Maps a general-browser application's settings between this object model and the DetailSetting
 * record passed to and from the device. Parse copies a DetailSetting into the child objects this
 * instance already holds, and ToDetailSetting builds a new DetailSetting from them. The server,
 * function and browser children must be non-null before either method runs; proxy and hard key may
 * be null. FunctionVersion is written through SetFunctionVersionType and read back through
 * GetFunctionVersionType, both covering the same six 4.x versions. The browser certificate is only
 * carried through its property and appears in neither conversion.
 */
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;
using ApplicationProxySetting = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade.ApplicationProxySetting;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
	/// <summary>
	/// GeneralApplicationSetting領域設定情報
	/// </summary>
	public class GeneralBrowserApplicationSetting : ApplicationSetting
	{
		/// <summary>
		/// Filled from, and written back to, GeneralBrowser.OpenAPIProtocolSetting.PrimarySetting.
		/// </summary>
		private ServerSetting m_Server;
		/// <summary>
		/// Holds the pull-function fields, the authentication type, the job-notify flag and server,
		/// and the scan and pull-print flags, all of which Parse and ToDetailSetting route through
		/// this one object.
		/// </summary>
		private GeneralBrowserFunctionSetting m_Function;
		private BrowserInfoSetting m_Browser;
		/// <summary>
		/// No constructor assigns this, so it stays null until the BrowserCertificate property is
		/// set.
		/// </summary>
		private BrowserCertificateRegistrationItem m_BrowserCertificate;
		/// <summary>
		/// May be null. ToDetailSetting then leaves the proxy section out, and Parse creates an
		/// instance when the source carries one.
		/// </summary>
		private ApplicationProxySetting m_ApplicationProxy;
		private BrowserHardKeySetting m_BrowserHardKey;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public GeneralBrowserApplicationSetting()
		{
			// The base parameterless constructor runs first. The version starts at 4.0 with an
			// empty Special. Every child except the browser certificate gets a fresh instance, so
			// Parse and ToDetailSetting work on a default-built object.
			SetFunctionVersionType(GeneralBrowserFunctionVersionType.v4_0);
			m_Server = new ServerSetting();
			m_Function = new GeneralBrowserFunctionSetting();
			m_Browser = new BrowserInfoSetting();
            m_ApplicationProxy = new ApplicationProxySetting();
            m_BrowserHardKey = new BrowserHardKeySetting();
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="name">アプリケーション名</param>
		/// <param name="id">アプリケーションID</param>
		/// <param name="node">アプリケーションノード識別子</param>
		/// <param name="functionVersionType">GeneralApplicationのFunctionVersion種類</param>
		/// <param name="server">ServerSetting</param>
        public GeneralBrowserApplicationSetting(string name, string id, string node, GeneralBrowserFunctionVersionType functionVersionType, ServerSetting server, GeneralBrowserFunctionSetting function, BrowserInfoSetting browser, ApplicationProxySetting applicationProxySetting, BrowserHardKeySetting browserHardKeySetting) : base(name, id, node)
		{
			// The supplied child objects are stored as given. A null server, function or browser
			// makes Parse or ToDetailSetting throw NullReferenceException when it reaches that
			// section; a null proxy or hard key is left out by ToDetailSetting and created by Parse.
			SetFunctionVersionType(functionVersionType);
			m_Server = server;
			m_Function = function;
			m_Browser = browser;
            m_ApplicationProxy = applicationProxySetting;
            m_BrowserHardKey = browserHardKeySetting;
        }

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="no">No.</param>
		/// <param name="name">アプリケーション名</param>
		/// <param name="id">アプリケーションID</param>
		/// <param name="node">アプリケーションノード</param>
		/// <param name="functionVersionType">GeneralApplicationのFunctionVersion種類</param>
		/// <param name="server">ServerSetting</param>
        public GeneralBrowserApplicationSetting(int no, string name, string id, string node, GeneralBrowserFunctionVersionType functionVersionType, ServerSetting server, GeneralBrowserFunctionSetting function, BrowserInfoSetting browser, ApplicationProxySetting applicationProxySetting, BrowserHardKeySetting browserHardKeySetting) : base(no, name, id, node)
		{
			// Behaves the same as the constructor without no, except that no is also passed to the
			// base constructor.
			SetFunctionVersionType(functionVersionType);
			m_Server = server;
			m_Function = function;
			m_Browser = browser;
            m_ApplicationProxy = applicationProxySetting;
            m_BrowserHardKey = browserHardKeySetting;
        }

		/// <summary>
		/// GeneralApplicationのFunctionVersion種類を取得する
		/// </summary>
		/// <returns>FunctionVersionの種類。ApplicationTypeがGeneralApplicationでない場合、FunctionVersionTypeがv4_0未満である場合、Undefine。</returns>
		public GeneralBrowserFunctionVersionType GetFunctionVersionType()
		{
			// Checks the application type first, then Major, then Minor, using exact string
			// equality. For example, Major "4" with Minor "2" or "7", Major "5", or a Minor of
			// "00" all fall through to Undefine. FunctionVersion must be non-null here.
			if (this.FunctionVersion.GetApplicationType() == ApplicationType.GeneralBrowser)
			{
				if (this.FunctionVersion.Major == "4")
				{
					if (this.FunctionVersion.Minor == "0")
						return GeneralBrowserFunctionVersionType.v4_0;
					else if (this.FunctionVersion.Minor == "1")
						return GeneralBrowserFunctionVersionType.v4_1;
					else if (this.FunctionVersion.Minor == "5")
						return GeneralBrowserFunctionVersionType.v4_5;
					else if (this.FunctionVersion.Minor == "6")
						return GeneralBrowserFunctionVersionType.v4_6;
					else if (this.FunctionVersion.Minor == "8")
						return GeneralBrowserFunctionVersionType.v4_8;
					else if (this.FunctionVersion.Minor == "9")
						return GeneralBrowserFunctionVersionType.v4_9;
				}
			}
			return GeneralBrowserFunctionVersionType.Undefine;
		}

		/// <summary>
		/// GeneralApplicationのFunctionVersion種類を設定する
		/// </summary>
		/// <param name="type">FunctionVersionの種類</param>
		public void SetFunctionVersionType(GeneralBrowserFunctionVersionType type)
		{
			// Passes an empty Special, so any Special set earlier is replaced by "".
			SetFunctionVersionType(type, "");
		}

		/// <summary>
		/// GeneralApplicationのFunctionVersion種類を設定する
		/// </summary>
		/// <param name="type">FunctionVersionの種類</param>
		/// <param name="special">FunctionVersion特記事項</param>
		public void SetFunctionVersionType(GeneralBrowserFunctionVersionType type, string special)
		{
			// Each case assigns a new FunctionVersion instance, so code still holding the previous
			// instance does not see the change.
			switch (type)
			{
				case GeneralBrowserFunctionVersionType.v4_0:
					this.FunctionVersion = new FunctionVersion(ApplicationType.GeneralBrowser, "4", "0");
					break;
				case GeneralBrowserFunctionVersionType.v4_1:
					this.FunctionVersion = new FunctionVersion(ApplicationType.GeneralBrowser, "4", "1");
					break;
				case GeneralBrowserFunctionVersionType.v4_5:
					this.FunctionVersion = new FunctionVersion(ApplicationType.GeneralBrowser, "4", "5");
					break;
				case GeneralBrowserFunctionVersionType.v4_6:
					this.FunctionVersion = new FunctionVersion(ApplicationType.GeneralBrowser, "4", "6");
					break;
				case GeneralBrowserFunctionVersionType.v4_8:
					this.FunctionVersion = new FunctionVersion(ApplicationType.GeneralBrowser, "4", "8");
					break;
				case GeneralBrowserFunctionVersionType.v4_9:
					this.FunctionVersion = new FunctionVersion(ApplicationType.GeneralBrowser, "4", "9");
					break;
				default:
					// Undefine or any unlisted value throws before FunctionVersion is touched, so
					// the previous version and its Special stay as they were.
					throw new SDKLibraryNotSupportedException("Specified type is not supported.");
			}
			// Set after the switch so that it lands on the newly created instance.
			this.FunctionVersion.Special = special;
		}

		/// <summary>
		/// DetailSettingから取り出したApplicationSettingを各項目への分割しプロパティに格納する。
		/// </summary>
		/// <param name="source">IDevice.GetAppField()で取り出すDetailSetting</param>
		public override void Parse(DetailSetting source)
		{
			// Only source itself is checked. Each section below is read only when present, and a
			// missing section leaves the matching child with its previous values.
			if (source == null) throw new SDKLibraryArgumentNullException("source");
			if (source.GeneralBrowser != null)
			{
				// Both levels must be present. Otherwise m_Server keeps whatever it held before.
				if ((source.GeneralBrowser.OpenAPIProtocolSetting != null) && (source.GeneralBrowser.OpenAPIProtocolSetting.PrimarySetting != null)) m_Server.Parse(source.GeneralBrowser.OpenAPIProtocolSetting.PrimarySetting);
				if (source.GeneralBrowser.GeneralBrowserPullFunction != null) m_Function.Parse(source.GeneralBrowser.GeneralBrowserPullFunction);
				if (source.GeneralBrowser.JobNotifySetting != null)
				{
					// The job-notify flag uses ONOFF while the scan and pull-print flags use
					// OFFON. ToDetailSetting writes them with the same pairing, so a Parse then
					// ToDetailSetting round trip keeps each flag.
					m_Function.EnableJobNotify = OAPConvert.ONOFF(source.GeneralBrowser.JobNotifySetting.Entry);
					if ((source.GeneralBrowser.JobNotifySetting.OpenAPIProtocolSetting != null) && (source.GeneralBrowser.JobNotifySetting.OpenAPIProtocolSetting.PrimarySetting != null)) m_Function.JobNotifyServer.Parse(source.GeneralBrowser.JobNotifySetting.OpenAPIProtocolSetting.PrimarySetting);
				}
				// Runs whenever GeneralBrowser is present and has no null check. A null string
				// throws ArgumentNullException and a non-numeric one throws FormatException. "2"
				// becomes the enum value 2 whether or not a member has that value.
				m_Function.AuthenticationType = (ApplicationAuthenticationType)int.Parse(source.GeneralBrowser.AuthenticationType);
				m_Function.EnablePullPrintJob = OAPConvert.OFFON(source.GeneralBrowser.PullPrintJobEnable);
				m_Function.EnableScanJob = OAPConvert.OFFON(source.GeneralBrowser.ScanJobEnable);
			}
			// Reads into the existing browser object, so a null m_Browser throws here.
			if (source.BrowserInfo != null) m_Browser.Parse(source.BrowserInfo);
			// Creates the proxy only when the source has one and none is held. An existing proxy
			// is updated in place rather than replaced.
			if (source.ApplicationProxySetting != null && m_ApplicationProxy == null) m_ApplicationProxy = new ApplicationProxySetting();
			if (source.ApplicationProxySetting != null) m_ApplicationProxy.ToApplicationProxySetting(source.ApplicationProxySetting);
			// Same lazy creation as for the proxy. A source without a hard-key section leaves
			// m_BrowserHardKey untouched, including null.
			if (source.BrowserHardKeySetting != null && m_BrowserHardKey == null) m_BrowserHardKey = new BrowserHardKeySetting();
			if (source.BrowserHardKeySetting != null) m_BrowserHardKey.Parse(source.BrowserHardKeySetting);
		}

		/// <summary>
		/// ApplicationSettingをDetailSettingへ変換する。
		/// </summary>
		/// <returns>IDevice.SetAppField()の引数に指定する用のDetailSetting。</returns>
		public override DetailSetting ToDetailSetting()
		{
			// A fresh DetailSetting is built on every call, so changing the returned object does
			// not affect this instance.
			DetailSetting detailSetting = new DetailSetting();
			detailSetting.GeneralBrowser = new GeneralBrowser();
			detailSetting.GeneralBrowser.OpenAPIProtocolSetting = new OpenAPIProtocolSetting();
			// The server section is always written; a null m_Server throws here.
			detailSetting.GeneralBrowser.OpenAPIProtocolSetting.PrimarySetting = m_Server.ToPrimarySetting();

			detailSetting.GeneralBrowser.GeneralBrowserPullFunction = m_Function.ToGeneralBrowserPullFunction();
			detailSetting.GeneralBrowser.AuthenticationType = ((int)(m_Function.AuthenticationType)).ToString();
			// JobNotifySetting and its Entry are written even when there is no job-notify server.
			detailSetting.GeneralBrowser.JobNotifySetting = new JobNotifySetting();
			detailSetting.GeneralBrowser.JobNotifySetting.Entry = OAPConvert.ONOFF(m_Function.EnableJobNotify);
			// With no job-notify server, the notify element carries only Entry and no protocol
			// setting.
			if (m_Function.JobNotifyServer != null)
			{
				detailSetting.GeneralBrowser.JobNotifySetting.OpenAPIProtocolSetting = new OpenAPIProtocolSetting();
				detailSetting.GeneralBrowser.JobNotifySetting.OpenAPIProtocolSetting.PrimarySetting = m_Function.JobNotifyServer.ToPrimarySetting();
				// Clears the timeout only on the job-notify server's primary setting. The main
				// server's timeout written above is kept.
				detailSetting.GeneralBrowser.JobNotifySetting.OpenAPIProtocolSetting.PrimarySetting.TimeOut = null;
			}
			detailSetting.GeneralBrowser.ScanJobEnable = OAPConvert.OFFON(m_Function.EnableScanJob);
			detailSetting.GeneralBrowser.PullPrintJobEnable = OAPConvert.OFFON(m_Function.EnablePullPrintJob);

			// Browser info is always written. Proxy and hard key are written only when held, and
			// the browser certificate is never written.
			detailSetting.BrowserInfo = m_Browser.ToBrowserInfo();
			if (m_ApplicationProxy != null) detailSetting.ApplicationProxySetting = m_ApplicationProxy.ToApplicationProxySetting();
			if (m_BrowserHardKey != null) detailSetting.BrowserHardKeySetting = m_BrowserHardKey.ToBrowserHardKeySetting();

			return detailSetting;
		}

		/// <summary>
		/// IF.ApplicationSettingNS.ServerSettingを取得または設定する
		/// </summary>
		public ServerSetting Server
		{
			// Returns the held instance itself, so edits through it show up in the next
			// ToDetailSetting, and Parse writes into it. Setting null makes Parse and
			// ToDetailSetting throw.
			get { return m_Server; }
			set { m_Server = value; }
		}
		/// <summary>
		/// IF.ApplicationSettingNS.GeneralBrowserFunctionSettingを取得または設定する
		/// </summary>
		public GeneralBrowserFunctionSetting Function
		{
			get { return m_Function; }
			set { m_Function = value; }
		}
		/// <summary>
		/// IF.ApplicationSettingNS.BrowserInfoSettingを取得または設定する
		/// </summary>
		public BrowserInfoSetting Browser
		{
			get { return m_Browser; }
			set { m_Browser = value; }
		}
		/// <summary>
		/// IF.ApplicationSettingNS.BrowserCertificateRegistrationItemを取得または設定する
		/// </summary>
		public BrowserCertificateRegistrationItem BrowserCertificate
		{
			// Stored and returned only; neither Parse nor ToDetailSetting reads this value.
			get { return m_BrowserCertificate; }
			set { m_BrowserCertificate = value; }
		}
		/// <summary>
		/// IF.ApplicationSettingNS.ApplicationProxySettingを取得または設定する
		/// </summary>
        public ApplicationProxySetting ApplicationProxy
        {
            // Null is accepted. ToDetailSetting then omits the proxy, and Parse recreates it when
            // its source has one.
            get { return m_ApplicationProxy; }
            set { m_ApplicationProxy = value; }
        }
        /// <summary>
        /// IF.ApplicationSettingNS.BrowserHardKeySettingを取得または設定する
        /// </summary>
        public BrowserHardKeySetting BrowserHardKey
        {
            get { return m_BrowserHardKey; }
            set { m_BrowserHardKey = value; }
        }
    }
}
