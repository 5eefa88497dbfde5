/*
 * Pairs a string ID with a ColorChargeSetting and maps the pair to and from a
 * GeneralDocumentAccount, handing the colour part to ColorChargeSetting's own conversion methods;
 * a typed collection holds several such settings.
 */
using System.Collections;
using FCMN = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
	/// <summary>
	/// 生成物機能料金設定クラスです。
	/// </summary>
	public class GeneralDocumentChargeSetting
	{
		#region メンバ変数

		private string m_ID;
		private ColorChargeSetting m_Color;

		#endregion

		#region コンストラクタ

		/// <summary>
		/// A fresh instance has an empty ID and its own ColorChargeSetting, which Parse later fills
		/// in place.
		/// </summary>
		public GeneralDocumentChargeSetting()
		{
			m_ID = string.Empty;
			m_Color = new ColorChargeSetting();
		}

		#endregion

		#region メソッド

		#region マップ生成

		/// <summary>
		/// GeneralDocumentAccountオブジェクトを生成します。
		/// </summary>
		public FCMN.GeneralDocumentAccount ToGeneralDocumentAccount()
		{
			FCMN.GeneralDocumentAccount result = new FCMN.GeneralDocumentAccount();

			result.ID = this.m_ID;
			// When Color has been set to null, ColorTypeAccount is left unset and only the ID is
			// carried over.
			if (this.m_Color != null)
			{
				result.ColorTypeAccount = this.m_Color.ToColorTypeAccount();
			}

			return result;
		}

		/// <summary>
		/// 指定したGeneralDocumentAccountオブジェクトのインスタンスを解析して、自身のメンバに値を設定します。
		/// </summary>
		public void Parse(FCMN.GeneralDocumentAccount source)
		{
			if (source == null) { throw new SDKLibraryArgumentNullException("source"); }

			// Unlike the colour part, the ID is copied without a null check, so a source without
			// an ID sets ID to null.
			this.m_ID = source.ID;
			if (source.ColorTypeAccount != null) { m_Color.Parse(source.ColorTypeAccount); }
		}

		#endregion

		#endregion

		#region プロパティ

		public string ID
		{
			get { return this.m_ID; }
			set { this.m_ID = value; }
		}
		public ColorChargeSetting Color
		{
			get { return this.m_Color; }
			set { this.m_Color = value; }
		}

		#endregion

	}

	/// <summary>GeneralDocumentChargeSettingのコレクション</summary>
	public class GeneralDocumentChargeSettingCollection : CollectionBase
	{
		public GeneralDocumentChargeSettingCollection() : base()
		{
		}

		public int Add(GeneralDocumentChargeSetting target)
		{
			return this.List.Add(target);
		}

		public GeneralDocumentChargeSetting this[int index]
		{
			get { return (GeneralDocumentChargeSetting)this.List[index]; }
			set { this.List[index] = value; }
		}
	}
}
