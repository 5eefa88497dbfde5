/*
 * Describes a fixed single-choice list control and converts it into the SDK control for the
 * device. CreateControl starts from ControlAbstract's Control and fills its StaticSelectionControl
 * part. That part gets the list type as text, each selection passed through Clone, and the default
 * value ID.
 */
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS;

namespace DRADEVIO.BestDataModels.PanelScreen
{//StaticSelectionControl
	/// <summary>
	/// 静的リストコントロール
	/// </summary>

	public class StaticSelectionControl	: ControlAbstract
	{
		#region メンバ
			/// <summary>リスト種別</summary>
			private int m_ListType = (int)EnumListType.Large;
			/// <summary>リスト情報</summary>
			private Selection[] m_SelectionList;
			/// <summary>デフォルト値ID</summary>
			private string m_Value;
		#endregion
			/// <summary>リストの種別を取得、設定</summary>
		public int ListType
		{
			// Defaults to EnumListType.Large (1).
			get{return m_ListType;}
			set{m_ListType = value;}
		}
			/// <summary>選択リストのデータを取得、設定</summary>
		public Selection[] SelectionList
		{
			get{return m_SelectionList;}
			set{m_SelectionList = value;}
		}
			/// <summary>デフォルト値IDを取得、設定</summary>
		public string Value
		{
			get{return m_Value;}
			set{m_Value = value;}
		}
		/// <summary>コントロール種別取得</summary>
		/// <returns></returns>
		public override EnumControlType GetControlType()
		{
			return EnumControlType.StaticSelection;
		}

		/// <summary>静的リストコントロールオブジェクトを作成する。</summary>
		/// <returns>端末との通信メッセージを生成するオブジェクト</returns>
		/// <seealso cref="StaticSelectionControl">静的リストコントロールへのデータのセットの例を参照してください。</seealso>
		public override DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control CreateControl()
		{
			Control control = base.CreateControl();
			control.StaticSelectionControl = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.StaticSelectionControl();
			// For example, Small (3) is sent as "3".
			control.StaticSelectionControl.ListType = m_ListType.ToString();
			control.StaticSelectionControl.SelectionList = new SelectionList();
			// SelectionList must not be null here; an empty array gives an empty SDK list.
			foreach(Selection item in m_SelectionList)
			{
				control.StaticSelectionControl.SelectionList.Add(item.Clone());
			}
			// The default value ID is copied as-is, null included, and is not checked against the
			// selection IDs.
			control.StaticSelectionControl.Value = m_Value;
			return control;
		}
		#region コストラクタ、デストラクタ
		/// <summary>デフォルトコンストラクタ</summary>
		public StaticSelectionControl() : base()
		{
		}
		/// <summary>デストラクタ</summary>
		~StaticSelectionControl()
		{
		}
		/// <summary>後始末処理</summary>
		public override void Dispose()
		{
		}
		#endregion
	}
}
