/*
 * Holds the settings of a dynamic list control: list type, child control ID name, initial value ID
 * and selection array. It reports DynamicSelection as its type. It does not override
 * CreateControl, so its Control is whatever ControlAbstract.CreateControl builds, and these fields
 * are not copied into it here.
 */
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS;

namespace DRADEVIO.BestDataModels.PanelScreen
{//DynamicSelectionControl
	/// <summary>
	/// 動的リストコントロール
	/// </summary>
	public class DynamicSelectionControl	: ControlAbstract
	{
		#region メンバ
		/// <summary>リスト種別</summary>
		private int m_ListType = (int)EnumListType.Large;
		/// <summary>送信子コントロールID</summary>
		private string m_Name;
		/// <summary>初期値ID</summary>
		private string m_Value;
		/// <summary>選択リスト</summary>
		private Selection[] m_SelectionList;
		#endregion

		#region プロパティ
			/// <summary>リスト種別を取得、設定</summary>
		public int ListType
		{
			// ListType defaults to EnumListType.Large, stored as its int value 1.
			get{return m_ListType;}
			set{m_ListType = value;}
		}

		/// <summary>送信子コントロールIDを取得、設定する。</summary>
		public string Name
		{
			get{return m_Name;}
			set{m_Name = value;}
		}
			/// <summary>初期値IDを取得、設定する。</summary>
		public string Value
		{
			get{return m_Value;}
			set{m_Value = value;}
		}
		/// <summary>選択リスト</summary>
		public Selection[] SelectionList
		{
			get{return m_SelectionList;}
			set{m_SelectionList = value;}
		}
		 #endregion

		#region メソッド
		/// <summary>コントロール種別を取得する。</summary>
		/// <returns>コントロール種別</returns>
		public override EnumControlType GetControlType()
		{
			return EnumControlType.DynamicSelection;
		}
		#endregion
		
		#region コストラクタ、デストラクタ
		/// <summary>デフォルトコンストラクタ</summary>
		public DynamicSelectionControl() : base()
		{
		}
		/// <summary>デストラクタ</summary>
		~DynamicSelectionControl()
		{
		}
		/// <summary>後始末処理</summary>
		public override void Dispose()
		{
		}
		#endregion
	}
}
