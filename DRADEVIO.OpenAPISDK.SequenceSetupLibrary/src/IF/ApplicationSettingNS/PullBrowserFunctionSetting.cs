/*
 * Plain holder for the basic settings of a browser pull print application, with no logic beyond
 * its properties. The constructor starts with job notification and authentication off but already
 * creates a ServerSetting, so JobNotifyServer is non-null until a caller assigns null.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
	/// <summary>
	/// プルプリント（ブラウザ）アプリケーションの基本設定です。
	/// </summary>
	public class PullBrowserFunctionSetting
	{
		private string m_AppNode;
		private bool m_WithRelayServerAuthentication;
		private bool m_EnableJobNotify;
		/// <summary>
		/// Exists even while m_EnableJobNotify is false; the flag and the server are set
		/// independently.
		/// </summary>
		private ServerSetting m_JobNotifyServer;
		private ApplicationAuthenticationType m_AuthenticationType;

		/// <summary>
		/// コンストラクタ（ジョブ通知なし、認証なし）
		/// </summary>
		public PullBrowserFunctionSetting()
		{
			// The application node starts as an empty string, not null.
			m_AppNode = string.Empty;
			m_WithRelayServerAuthentication = false;
			m_EnableJobNotify = false;
			m_JobNotifyServer = new ServerSetting();
			// None is the starting authentication type, set independently of
			// m_WithRelayServerAuthentication.
			m_AuthenticationType = ApplicationAuthenticationType.None;
		}

		/// <summary>
		/// アプリケーションノードを取得または設定する。
		/// </summary>
		public string AppNode
		{
			get { return m_AppNode; }
			set { m_AppNode = value; }
		}

		/// <summary>
		/// 中継サーバで認証する場合にtrueを取得または設定する。
		/// </summary>
		public bool WithRelayServerAuthentication
		{
			get { return m_WithRelayServerAuthentication; }
			set { m_WithRelayServerAuthentication = value; }
		}

		/// <summary>
		/// ジョブ通知を有効化する場合にtrueを取得または設定する。
		/// </summary>
		public bool EnableJobNotify
		{
			get { return m_EnableJobNotify; }
			set { m_EnableJobNotify = value; }
		}

		/// <summary>
		/// ジョブ通知先サーバを取得または設定する。
		/// </summary>
		public ServerSetting JobNotifyServer
		{
			get { return m_JobNotifyServer; }
			set { m_JobNotifyServer = value; }
		}

		/// <summary>
		/// 認証の種類を取得または設定する。
		/// </summary>
		public ApplicationAuthenticationType AuthenticationType
		{
			get { return m_AuthenticationType; }
			set { m_AuthenticationType = value; }
		}
	}
}
