/*
 * Holds the settings of a string list control: keyboard type, list type, input length limits, list
 * button ID and text, initial value and selection array. It only stores these values and reports
 * StringSelection as its type. Unlike SearchStringControl it has no search method. It does not
 * override CreateControl, so none of these fields are copied into an SDK Control here.
 */
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS;

namespace DRADEVIO.BestDataModels.PanelScreen
{//StringSelectionControl
	/// <summary>
	/// 文字列リストコントロール
	/// </summary>
	public class StringSelectionControl : ControlAbstract
	{
		#region メンバ
		/// <summary>キーボード種別</summary>
		private int m_KeyBoardType = (int)EnumKeyBoardType.MFP;
		/// <summary>リスト種別</summary>
		private int m_ListType = (int)EnumListType.Large;
		/// <summary>最大文字入力数</summary>
		private int m_Max = 255;
		/// <summary>最小文字入力数</summary>
		private int m_Min = 1;
		/// <summary>リストボタンのメッセージID</summary>
		private string m_ListButtonID;
		/// <summary>リストボタンのメッセージ</summary>
		private string m_ListButtonName;
		/// <summary>初期値</summary>
		private string m_Value;
		/// <summary>選択リスト</summary>
		private Selection[] m_SelectionList;
		#endregion
			/// <summary>キーボード種別を取得、設定</summary>
		public int KeyBoardType
		{
			// Starts as EnumKeyBoardType.MFP (1); ListType starts as Large (1), Max as 255 and Min
			// as 1, and the setters accept any value.
			get{return m_KeyBoardType;}
			set{m_KeyBoardType = value;}
		}
			/// <summary>リストボタンのメッセージIDを取得、設定</summary>
		public string ListButtonID
		{
			get{return m_ListButtonID;}
			set{m_ListButtonID = value;}
		}
			/// <summary>リストボタンのメッセージを取得、設定</summary>
		public string ListButtonName
		{
			get{return m_ListButtonName;}
			set{m_ListButtonName = value;}
		}

			/// <summary>リスト種別を取得、設定</summary>
		public int ListType
		{
			get{return m_ListType;}
			set{m_ListType = value;}
		}
			/// <summary>最大文字入力数を取得、設定する。</summary>
		public int Max
		{
			get{return m_Max;}
			set{m_Max = value;}
		}
			/// <summary>最小文字入力数を取得、設定する。</summary>
		public int Min
		{
			get{return m_Min;}
			set{m_Min = value;}
		}
			/// <summary>初期値を取得、設定する。</summary>
		public string Value
		{
			get{return m_Value;}
			set{m_Value = value;}
		}
		/// <summary>選択リストを取得、設定する</summary>
		public Selection[] SelectionList
		{
			get{return m_SelectionList;}
			set{m_SelectionList = value;}
		}
		/// <summary>コントロール種別を取得する。</summary>
		/// <returns>コントロール種別</returns>
		public override EnumControlType GetControlType()
		{
			// StringSelection is value 9 in EnumControlType.
			return EnumControlType.StringSelection;
		}

		/// <summary>Constructr</summary>
		public StringSelectionControl() : base()
		{
		}
		/// <summary>Destructor</summary>
		~StringSelectionControl()
		{
		}
		/// <summary>後始末処理</summary>
		public override void Dispose()
		{
		}
	}
}
