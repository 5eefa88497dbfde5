using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
	/// <summary>
	/// アプリケーション登録情報の基本クラス
	/// 各アプリケーション種類のクラスが DetailSetting との変換（Parse / ToDetailSetting）を実装します。
	/// </summary>
	public abstract class ApplicationSetting
	{
		#region フィールド

		private int m_No;
		private string m_Name;
		private string m_ID;
		private string m_Node;
		private bool m_AutoNumbering;
		private FunctionVersion m_FunctionVersion;
		private IconRegistrationItem m_LogoIcon;
		private IconRegistrationItemCollection m_CommonIcons;

		#endregion

		#region コンストラクタ

		/// <summary>
		/// コンストラクタ（自動採番）
		/// </summary>
		protected ApplicationSetting()
		{
			m_No = 0;
			m_Name = string.Empty;
			m_ID = string.Empty;
			m_Node = string.Empty;
			m_AutoNumbering = true;
			m_FunctionVersion = new FunctionVersion();
		}

		/// <summary>
		/// コンストラクタ（自動採番）
		/// </summary>
		/// <param name="name">アプリケーション名</param>
		/// <param name="id">アプリケーションID</param>
		/// <param name="node">アプリケーションノード識別子</param>
		protected ApplicationSetting(string name, string id, string node)
			: this()
		{
			m_Name = name;
			m_ID = id;
			m_Node = node;
		}

		/// <summary>
		/// コンストラクタ（番号指定）
		/// </summary>
		/// <param name="no">アプリケーション№</param>
		/// <param name="name">アプリケーション名</param>
		/// <param name="id">アプリケーションID</param>
		/// <param name="node">アプリケーションノード識別子</param>
		protected ApplicationSetting(int no, string name, string id, string node)
			: this(name, id, node)
		{
			m_No = no;
			m_AutoNumbering = false;
		}

		#endregion

		#region メソッド

		/// <summary>
		/// DetailSettingから取り出したApplicationSettingを各項目への分割しプロパティに格納する。
		/// </summary>
		/// <param name="source">DetailSetting</param>
		public abstract void Parse(DetailSetting source);

		/// <summary>
		/// ApplicationSettingをDetailSettingへ変換する。
		/// </summary>
		/// <returns>DetailSetting</returns>
		public abstract DetailSetting ToDetailSetting();

		/// <summary>
		/// アプリケーション詳細取得の応答を各項目に格納する。
		/// </summary>
		/// <param name="source">アプリケーション詳細取得の応答</param>
		public void Parse(ResGetApplicationDetails source)
		{
			if (source == null)
			{
				throw new SDKLibraryArgumentNullException("source");
			}
			if (source.ApplicationRegistration != null)
			{
				// A number that is not given keeps the current No.
				if (!string.IsNullOrEmpty(source.ApplicationRegistration.No))
				{
					m_No = int.Parse(source.ApplicationRegistration.No);
					m_AutoNumbering = false;
				}
				m_ID = source.ApplicationRegistration.ID;
				m_Name = source.ApplicationRegistration.Name;
				m_Node = source.ApplicationRegistration.Node;
				if (source.ApplicationRegistration.FunctionVersion != null)
				{
					m_FunctionVersion = source.ApplicationRegistration.FunctionVersion;
				}
			}
			if (source.DetailSetting != null)
			{
				Parse(source.DetailSetting);
			}
		}

		/// <summary>
		/// アプリケーション登録要求に変換する。
		/// </summary>
		/// <returns>アプリケーション登録要求</returns>
		public ReqApplicationRegistration ToReqApplicationRegistration()
		{
			ReqApplicationRegistration request = new ReqApplicationRegistration();
			request.RegistrationType = new Common.RegistrationTypeNS.RegistrationType();
			// Auto numbering sends type 1 and no No; otherwise the No given is the slot used.
			request.ApplicationRegistration = new ReqApplicationRegistrationNS.ApplicationRegistration();
			if (m_AutoNumbering)
			{
				request.RegistrationType.Type = ((int)ApplicationRegistrationType.Automatic).ToString();
			}
			else
			{
				request.RegistrationType.Type = ((int)ApplicationRegistrationType.NumberSpecified).ToString();
				request.ApplicationRegistration.No = m_No.ToString();
			}
			request.ApplicationRegistration.ID = m_ID;
			request.ApplicationRegistration.Name = m_Name;
			request.ApplicationRegistration.Node = m_Node;
			request.ApplicationRegistration.FunctionVersion = m_FunctionVersion.Clone();
			request.DetailSetting = ToDetailSetting();
			return request;
		}

		#endregion

		#region プロパティ

		/// <summary>
		/// アプリケーション№
		/// </summary>
		public int No
		{
			get { return m_No; }
			set { m_No = value; }
		}

		/// <summary>
		/// アプリケーション名
		/// </summary>
		public string Name
		{
			get { return m_Name; }
			set { m_Name = value; }
		}

		/// <summary>
		/// アプリケーションID
		/// </summary>
		public string ID
		{
			get { return m_ID; }
			set { m_ID = value; }
		}

		/// <summary>
		/// アプリケーションノード識別子
		/// </summary>
		public string Node
		{
			get { return m_Node; }
			set { m_Node = value; }
		}

		/// <summary>
		/// 自動採番するかどうか（false の場合は No の番号で登録）
		/// </summary>
		public bool AutoNumbering
		{
			get { return m_AutoNumbering; }
			set { m_AutoNumbering = value; }
		}

		/// <summary>
		/// 機能バージョン
		/// </summary>
		public FunctionVersion FunctionVersion
		{
			get { return m_FunctionVersion; }
			set { m_FunctionVersion = value; }
		}

		/// <summary>
		/// 登録するアプリケーションロゴアイコン（不要な場合は null）
		/// </summary>
		public IconRegistrationItem LogoIcon
		{
			get { return m_LogoIcon; }
			set { m_LogoIcon = value; }
		}

		/// <summary>
		/// 登録する共通アイコン（不要な場合は null）
		/// </summary>
		public IconRegistrationItemCollection CommonIcons
		{
			get { return m_CommonIcons; }
			set { m_CommonIcons = value; }
		}

		#endregion
	}
}
