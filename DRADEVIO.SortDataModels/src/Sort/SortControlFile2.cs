/*
 * Holds the catalogue data for one scan sort job: function version, session, registration, user,
 * device, version, job and job ticket objects from the scan SDK, plus a category node string, a
 * file name, a file list and scan settings. The class is a plain holder with no logic, and its
 * empty constructor sets nothing, so every member is null until a caller assigns it and readers
 * must expect null for any part not yet filled. ControlFile2 in this document derives from it and
 * adds a CustomValue member. It carries no [Serializable] attribute, unlike the setting classes
 * beside it.
 */
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ApplicationRegistrationNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.DeviceInformationNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobInformationNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SessionNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.UserNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.VersionInfoNS;
using System.Collections;

namespace DRADEVIO.SortDataModels.Sort
{
	/// <summary>
	/// スキャン分類子用　カタログファイル情報
    /// revision20121022 Catalogue情報はHoldOnPersonalizeLaterより取得する。但しSessionはHoldOnPersonalize時点で取得する。
    /// 2014/03/20  MergeTifの為に拡張 カスタム情報の保持を追加
    /// 2014/04/14  Fileが複数存在する場合の保持情報追加
    /// 2017/07/01  ドメインスキャン対応
    /// 	ユーザープロパティ削除 → UserNS.User使用へ
	/// 	スキャン情報プロパティ削除 → ScanSettingNS.ScanSetting使用へ
	/// 	機器情報New(ScanHelper持ち)
	/// 	Version情報New
	/// </summary>
	public class SortControlFile2
	{
		/// <summary>
		/// 機能バージョン情報プロパティ
		/// </summary>
		private FunctionVersion m_FunctionVersion;

		public FunctionVersion FunctionVersion
		{
			get { return m_FunctionVersion; }
			set { m_FunctionVersion = value; }
		}

		/// <summary>
		/// セッション情報プロパティ
		/// </summary>
		private Session m_Session;

		public Session Session
		{
			get { return m_Session; }
			set { m_Session = value; }
		}

		/// <summary>
		/// 機器登録情報プロパティ
		/// </summary>
		private ApplicationRegistration m_ApplicationRegistration;

		public ApplicationRegistration ApplicationRegistration
		{
			get { return m_ApplicationRegistration; }
			set { m_ApplicationRegistration = value; }
		}

		/// <summary>
		/// ユーザー情報プロパティ
		/// </summary>
        private User m_User;

        public User User
        {
            get { return m_User; }
            set { m_User = value; }
		}

		/// <summary>
		/// 機器情報プロパティ
		/// </summary>
		private DeviceInformation m_DeviceInformation;

		public DeviceInformation DeviceInformation
		{
			get { return m_DeviceInformation; }
			set { m_DeviceInformation = value; }
		}

		/// <summary>
		/// バージョン情報プロパティ
		/// </summary>
		private VersionInfo m_VersionInfo;

		public VersionInfo VersionInfo
		{
			get { return m_VersionInfo; }
			set { m_VersionInfo = value; }
		}

		/// <summary>
		/// Job情報プロパティ
		/// </summary>
		private JobInformation m_JobInformation;

		public JobInformation JobInformation
		{
			get { return m_JobInformation; }
			set { m_JobInformation = value; }
		}

		/// <summary>
		/// Category情報プロパティ
		/// </summary>
		private string m_CategoryNode;

		/// <summary>
		/// Kept as a raw string; it is not parsed or checked here.
		/// </summary>
		public string CategoryNode
		{
			get { return m_CategoryNode; }
			set { m_CategoryNode = value; }
		}

		/// <summary>
		/// ジョブチケット情報プロパティ
		/// </summary>
		private JobTicket m_JobTicket;

		public JobTicket JobTicket
		{
			get { return m_JobTicket; }
			set { m_JobTicket = value; }
		}

		/// <summary>
		/// ファイル名プロパティ
		/// </summary>
		private string m_FileName;

		/// <summary>
		/// FileName and FileList are separate members; setting one does not update the other.
		/// </summary>
		public string FileName
		{
			get { return m_FileName; }
			set { m_FileName = value; }
		}

		/// <summary>
		/// ファイルリストプロパティ
		/// </summary>
		private ArrayList m_FileList;

		/// <summary>
		/// An untyped ArrayList: element types are not checked, so readers must cast each item and
		/// may meet any type a caller stored.
		/// </summary>
		public ArrayList FileList
		{
			get { return m_FileList; }
			set { m_FileList = value; }
		}

		/// <summary>
		/// スキャン情報プロパティ
		/// </summary>
		private ScanSetting m_ScanSetting;

		public ScanSetting ScanSetting
		{
			get { return m_ScanSetting; }
			set { m_ScanSetting = value; }
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public SortControlFile2()
		{
		}
	}
}
