/*
 * Holds the settings of a string list control with search: keyboard type, list type, input length
 * limits, list button text, initial value and selection array. SearchSelection filters that array
 * by a keyword for the caller. The class does not override CreateControl, so these settings are
 * not written into an SDK Control here.
 */
using System;
using System.Collections;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS;

namespace DRADEVIO.BestDataModels.PanelScreen
{//SearchStringControl
	/// <summary>
	/// 検索付文字列リストコントロール
	/// </summary>
	public class SearchStringControl : ControlAbstract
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
		#region プロパティ
			/// <summary>キーボード種別を取得、設定</summary>
		public int KeyBoardType
		{
			// KeyBoardType starts as MFP (1), ListType as Large (1), and Max and Min as 255 and 1.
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
		#endregion
		/// <summary>コントロール種別を取得する。</summary>
		/// <returns>コントロール種別</returns>
		public override EnumControlType GetControlType()
		{
			return EnumControlType.SearchString;
		}
		/// <summary>選択リスト検索メソッド</summary>
		/// <param name="keyword">検索文字列</param>
		/// <returns></returns>
		public Selection[] SearchSelection(string keyword)
		{
			// A null or empty keyword returns the stored array itself, not a copy, and that array
			// may be null.
			if((keyword == null) || (keyword.Length == 0))
			{
				return (SelectionList);
			}
			ArrayList al = new ArrayList();
			foreach(Selection selection in SelectionList)
			{
				// Matching is a case-sensitive, culture-sensitive substring test on Name; for
				// example, "an" matches "Plan" but not "PLAN". A null Name throws here.
				if(selection.Name.IndexOf(keyword) >= 0)
				{
					al.Add(selection);
				}
			}
			// With no match the result is null rather than an empty array, so callers must check
			// for null.
			if (al.Count > 0)
			{
				return (Selection[])(al.ToArray(typeof(Selection)));
			}
			else
			{
				return null;
			}
		}
	
		#region コンストラクタ、デストラクタ
		/// <summary>デフォルトコンストラクタ</summary>
		public SearchStringControl() : base()
		{
		}
		/// <summary>デストラクタ</summary>
		~SearchStringControl()
		{
		}
		/// <summary>後始末処理</summary>
		public override void Dispose()
		{
		}
		#endregion
	}

}
