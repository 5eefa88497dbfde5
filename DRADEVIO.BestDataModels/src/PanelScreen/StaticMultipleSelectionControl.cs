/*
 * Describes a fixed list control that allows several selections and converts itself into the SDK
 * control sent to the device. CreateControl builds on ControlAbstract's Control and fills its
 * StaticMultipleSelectionControl part. That part gets the list type, each selection passed through
 * Clone, and the initial value IDs.
 */
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS;

namespace DRADEVIO.BestDataModels.PanelScreen
{//StaticMultipleSelectionControl
	/// <summary>
	/// 静的複数リストコントロール
	///	</summary>
	/// <seealso cref="StaticMultipleSelectionControl">静的複数リストコントロールへのデータのセットのサンプル参照してください。</seealso>

	public class StaticMultipleSelectionControl : ControlAbstract
	{
		#region メンバ
		/// <summary>リスト種別</summary>
		private int m_ListType = (int)EnumListType.Large;
		/// <summary>選択リストの配列</summary>
		private Selection[] m_SelectionList;
		/// <summary>初期値IDの配列</summary>
		private string[] m_ValueList;
		#endregion

		#region プロパティ
		/// <summary>リストの種別を取得、設定</summary>
		/// <seealso cref="EnumListType">利用可能なリスト種別はEnumListTypeを参照</seealso>
		public int ListType
		{
			// Defaults to EnumListType.Large, stored as 1.
			get{return m_ListType;}
			set{m_ListType = value;}
		}
		/// <summary>選択リストのデータの配列を取得、設定</summary>
		public Selection[] SelectionList
		{
			get{return m_SelectionList;}
			set{m_SelectionList = value;}
		}
		/// <summary>初期値IDの配列を取得、設定</summary>
		public string[] ValueList
		{
			get{return m_ValueList;}
			set{m_ValueList = value;}
		}
		#endregion

		#region メソッド
		/// <summary>コントロール種別を返す。</summary>
		/// <returns></returns>
		public override EnumControlType GetControlType()
		{
			return EnumControlType.StaticMultipleSelection;
		}

		/// <summary>静的複数リストコントロールオブジェクトを作成する</summary>
		/// <returns></returns>
		public override DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control CreateControl()
		{
			// The base builds the shared Control fields; only the type-specific part is attached
			// here.
			Control control = base.CreateControl();
			control.StaticMultipleSelectionControl = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.StaticMultipleSelectionControl();
			// ListType is sent as decimal text; for example, Middle (2) becomes "2".
			control.StaticMultipleSelectionControl.ListType = m_ListType.ToString();
			control.StaticMultipleSelectionControl.SelectionList = new SelectionList();
			// SelectionList must be set before this call, because it is enumerated without a null
			// check.
			foreach(Selection item in m_SelectionList)
			{
				control.StaticMultipleSelectionControl.SelectionList.Add(item.Clone());
			}
			control.StaticMultipleSelectionControl.ValueList = new ValueList();
			// The SDK control always gets a ValueList object, which stays empty when no initial
			// IDs are set.
			if (m_ValueList != null)
			{
				foreach(string item in m_ValueList)
				{
					control.StaticMultipleSelectionControl.ValueList.Add(item);
				}
			}
			return control;
		}
		#endregion
	
		#region コンストラクタ、デストラクタ
		/// <summary>デフォルトコンストラクタ</summary>
		public StaticMultipleSelectionControl() : base()
		{
		}
		/// <summary>デストラクタ</summary>
		~StaticMultipleSelectionControl()
		{
		}
		/// <summary>後始末処理</summary>
		public override void Dispose()
		{
		}
		#endregion
	}
}
