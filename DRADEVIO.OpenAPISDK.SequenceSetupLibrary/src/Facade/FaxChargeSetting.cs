/*
 * Holds the fax charge settings: a connection charge, a communication charge and a list of
 * per-document charges. It converts them to and from the string-based FaxMap and
 * FaxDocumentAccount types. ToFaxMap walks the document collection, asks each
 * FaxDocumentChargeSetting for its own account object, and writes each decimal as an
 * invariant-culture string. Parse works the other way, building one FaxDocumentChargeSetting per
 * incoming account and reading the strings back as decimals. Fields missing from the source are
 * skipped, so Parse only overwrites what the source carries.
 */
using System.Collections;
using System.Globalization;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using FCMN = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
	/// <summary>
	/// FAX料金設定クラスです。
	/// </summary>
	public class FaxChargeSetting
	{
		#region メンバ変数

		/// <summary>
		/// Starts as an empty collection; Parse appends to it and ToFaxMap reads from it.
		/// </summary>
		private FaxDocumentChargeSettingCollection m_Documents;
		private decimal m_Connect;
		private decimal m_Communication;

		#endregion

		#region コンストラクタ

		/// <summary>
		/// Gives an empty document list and zero charges, so ToFaxMap works on a fresh instance
		/// without any setup.
		/// </summary>
		public FaxChargeSetting()
		{
			m_Documents = new FaxDocumentChargeSettingCollection();
			m_Connect = 0;
			m_Communication = 0;
		}

		#endregion

		#region メソッド

		#region マップ生成

		/// <summary>
		/// FaxMapオブジェクトを生成します。
		/// </summary>
		public FCMN.FaxMap ToFaxMap()
		{
			FCMN.FaxMap result = new FCMN.FaxMap();

			// The account list is created only when there is at least one document; with a null or
			// empty collection, the FaxMap's list is left as the FaxMap constructor set it.
			if (m_Documents != null && m_Documents.Count > 0)
			{
				result.FaxDocumentAccountList = new FCMN.FaxDocumentAccountList();
				foreach (FaxDocumentChargeSetting document in m_Documents)
				{
					result.FaxDocumentAccountList.Add(document.ToFaxDocumentAccount());
				}
			}
			// The invariant culture keeps the decimal point a period whatever the thread culture,
			// e.g. 12.5m becomes "12.5", which Parse reads back with the same culture.
			result.ConnectAccount = this.m_Connect.ToString(CultureInfo.InvariantCulture);
			result.CommunicationAccount = this.m_Communication.ToString(CultureInfo.InvariantCulture);

			return result;
		}

		/// <summary>
		/// 指定したFaxMapオブジェクトのインスタンスを解析して、自身のメンバに値を設定します。
		/// </summary>
		public void Parse(FCMN.FaxMap source)
		{
			if (source == null) { throw new SDKLibraryArgumentNullException("source"); }

			// Both the list and its inner account array may be absent; if either is null, the
			// document step is skipped and existing entries are not touched.
			if (source.FaxDocumentAccountList != null && source.FaxDocumentAccountList.FaxDocumentAccount != null)
			{
				foreach (FCMN.FaxDocumentAccount account in source.FaxDocumentAccountList.FaxDocumentAccount)
				{
					FaxDocumentChargeSetting accountObject = new FaxDocumentChargeSetting();
					accountObject.Parse(account);
					// Parsed documents are added after whatever m_Documents already holds, so
					// calling Parse twice on the same source leaves each document in the list
					// twice.
					m_Documents.Add(accountObject);
				}
			}
			// A null string leaves the current charge as it is; a string that is not a number
			// makes decimal.Parse throw, after the documents above have already been added.
			if (source.ConnectAccount != null) { m_Connect = decimal.Parse(source.ConnectAccount, CultureInfo.InvariantCulture); }
			if (source.CommunicationAccount != null) { m_Communication = decimal.Parse(source.CommunicationAccount, CultureInfo.InvariantCulture); }
		}

		#endregion

		#endregion

		#region プロパティ

		/// <summary>送信オリジナル設定情報の一覧</summary>
		public FaxDocumentChargeSettingCollection Documents
		{
			get { return this.m_Documents; }
			set { this.m_Documents = value; }
		}
		/// <summary>接続料金</summary>
		public decimal Connect
		{
			get { return this.m_Connect; }
			set { this.m_Connect = value; }
		}
		/// <summary>通信料金</summary>
		public decimal Communication
		{
			get { return this.m_Communication; }
			set { this.m_Communication = value; }
		}

		#endregion
	}

	/// <summary>
	/// FAX送信オリジナル設定クラスです。
	/// </summary>
	public class FaxDocumentChargeSetting
	{
		#region メンバ変数

		/// <summary>
		/// The constructor does not set this, so it starts at 0 until Parse or the ID setter
		/// supplies a value.
		/// </summary>
		private int m_ID;
		private decimal m_Standard;
		private decimal m_Fine;
		private decimal m_SuperFine;
		private decimal m_UltraFine;

		#endregion

		#region コンストラクタ

		public FaxDocumentChargeSetting()
		{
			m_Standard = 0;
			m_Fine = 0;
			m_SuperFine = 0;
			m_UltraFine = 0;
		}

		#endregion

		#region メソッド

		#region マップ生成

		/// <summary>
		/// FaxDocumentAccountオブジェクトを生成します。
		/// </summary>
		public FCMN.FaxDocumentAccount ToFaxDocumentAccount()
		{
			// The ID is turned into a string with int.ToString and the four charges with the
			// invariant culture, matching how Parse reads each of them back.
			FCMN.FaxDocumentAccount result = new FCMN.FaxDocumentAccount
			{
				ID = m_ID.ToString(),
				Standard = m_Standard.ToString(CultureInfo.InvariantCulture),
				Fine = m_Fine.ToString(CultureInfo.InvariantCulture),
				SuperFine = m_SuperFine.ToString(CultureInfo.InvariantCulture),
				UltraFine = m_UltraFine.ToString(CultureInfo.InvariantCulture)
			};

			return result;
		}

		/// <summary>
		/// 指定したFaxDocumentAccountオブジェクトのインスタンスを解析して、自身のメンバに値を設定します。
		/// </summary>
		public void Parse(FCMN.FaxDocumentAccount source)
		{
			if (source == null) { throw new SDKLibraryArgumentNullException("source"); }

			// Each field is read only when present, so a partial source overrides just the charges
			// it names; e.g. a source with only Fine = "3" sets Fine to 3 and leaves Standard,
			// SuperFine and UltraFine at their earlier values.
			if (source.ID != null) { m_ID = int.Parse(source.ID); }
			if (source.Standard != null) { m_Standard = decimal.Parse(source.Standard, CultureInfo.InvariantCulture); }
			if (source.Fine != null) { m_Fine = decimal.Parse(source.Fine, CultureInfo.InvariantCulture); }
			if (source.SuperFine != null) { m_SuperFine = decimal.Parse(source.SuperFine, CultureInfo.InvariantCulture); }
			if (source.UltraFine != null) { m_UltraFine = decimal.Parse(source.UltraFine, CultureInfo.InvariantCulture); }
		}

		#endregion

		#endregion

		#region プロパティ

		public int ID
		{
			get { return this.m_ID; }
			set { this.m_ID = value; }
		}
		public decimal Standard
		{
			get { return this.m_Standard; }
			set { this.m_Standard = value; }
		}
		public decimal Fine
		{
			get { return this.m_Fine; }
			set { this.m_Fine = value; }
		}
		public decimal SuperFine
		{
			get { return this.m_SuperFine; }
			set { this.m_SuperFine = value; }
		}
		public decimal UltraFine
		{
			get { return this.m_UltraFine; }
			set { this.m_UltraFine = value; }
		}

		#endregion
	}

	/// <summary>FaxDocumentChargeSettingのコレクション</summary>
	public class FaxDocumentChargeSettingCollection : CollectionBase
	{
		public FaxDocumentChargeSettingCollection() : base()
		{
		}

		/// <summary>
		/// Returns the index the setting was stored at, as IList.Add does.
		/// </summary>
		public int Add(FaxDocumentChargeSetting charge)
		{
			return this.List.Add(charge);
		}

		public FaxDocumentChargeSetting this[int index]
		{
			// The cast back to FaxDocumentChargeSetting relies on the list holding that type, the
			// only type that Add and this setter take.
			get { return (FaxDocumentChargeSetting)this.List[index]; }
			set { this.List[index] = value; }
		}
	}
}
