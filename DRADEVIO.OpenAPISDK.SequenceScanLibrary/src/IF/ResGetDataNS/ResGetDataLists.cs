#region Using Directives
using System;
using System.ComponentModel;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.IconNS;
#endregion

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS
{
/// <summary>
/// <para>CategoryListクラスの定義</para>
/// <para>作　成　日：2019/11/15</para>
/// <para>更　新　日：</para>
/// <para>更新内容：</para>
/// </summary>
public class CategoryList
	
{
	/// <summary>
	/// <para>[TAG名]</para>
	/// <para>Category</para>
	/// <para>[タグの用途]</para>
	/// <para>ボタン</para>
	/// </summary>
	private Category[]  m_Category ;

	/// <summary>
	/// <para>デフォルトコンストラクタ</para>
	/// <para>作　成　日：2019/11/15</para>
	/// <para>更　新　日：</para>
	/// <para>更新内容：</para>
	/// </summary>
	public CategoryList()
	{
		// A null array is distinct from an empty one: Equals treats null and length 0 as
		// different, and ArraySize reports "0" for both.
		m_Category = null;
	}

	/// <summary> 
	/// <para>クラスインスタンスを複製します。</para>
	/// </summary>  
	/// <returns>
	/// 複製されたオブジェクト
	/// </returns>  
	public CategoryList Clone()
	{
		// The clone keeps the original length and null slots, so { a, null, b } copies to { a',
		// null, b' } with positions unchanged.
		CategoryList newClass = new CategoryList();
		if (this.m_Category != null)
		{
			newClass.Category = new Category[this.m_Category.Length];
			for(int i=0;i<this.m_Category.Length;i++)
			{
				if (this.m_Category[i] != null)
				{
					newClass.Category[i] = this.m_Category[i].Clone();
				}
			}
		}
		return newClass;
	}
				 
	/// <summary> 
	/// <para>クラスインスタンスの比較を行います。</para>
	/// </summary>
	/// <param name="obj">比較される対象オブジェクト</param>
	/// <returns>
	/// <para>true:　	一致</para>
	/// <para>false:　不一致</para>
	/// </returns>  
	public bool Equals(CategoryList obj)
	{

		// The inner check repeats the outer one, so its else branch is never reached and the
		// method returns false only through the outer else.
		if (obj != null)
		{
			if (obj != null)
			{
			if (this.m_Category == null && obj.Category != null || 
this.m_Category != null && obj.Category == null)
			{
				return false;
			}
			if (this.m_Category != null && obj.Category != null)
			{
				// Length is checked first so that the indexed loop below cannot read past the end
				// of obj.Category.
				if (this.m_Category.Length != obj.Category.Length)
				{
					return false;
				}
				for(int i=0;i<this.m_Category.Length;i++)
				{
					// Elements are compared position by position, so the same items in a different
					// order are not equal.
					if (this.m_Category[i] == null && obj.Category[i] != null || 
this.m_Category[i] != null && obj.Category[i] == null)
					{
						return false;
					}
					if (this.m_Category[i] != null && obj.Category[i] != null)
					{
						if (!obj.Category[i].Equals(this.m_Category[i]))
						{
							return false;
						}
					}
				}
			}
			}
			else
			{
				return false;
			}

			return true;
		}
		return false;
	}
	/// <summary>
	/// 指定されたエントリを追加します。
	/// </summary>
	/// <param name="target">追加するインスタンス</param>
	/// <returns>
	/// 追加したエントリのインデックス
	/// </returns>
	/// <remarks>
	/// 共通ライブラリ開発者向け<BR/>
	/// </remarks>
	public int Add(Category target)
	{
		// A null array is first turned into an empty one so that the first Add yields a length-1
		// array and returns index 0.
		if(this.m_Category == null)
		{
			this.m_Category = new Category[0];
		}
		// Every Add allocates a new array and clones all current items, so adding n items one by
		// one costs O(n²) copies. References to earlier elements taken before the call no longer
		// point into the list.
		Category[] wk = new Category[this.m_Category.Length+1];
		for(int i=0; i<this.m_Category.Length; i++)
		{
			if(this.m_Category[i] != null)
			{
				wk[i] = this.m_Category[i].Clone();
			}
		}
		// A clone of target is stored, so changes to the caller's object after Add do not affect
		// the list. A null target throws NullReferenceException.
		wk[this.m_Category.Length] = target.Clone();
		this.m_Category = wk;
		// The return value is the new last index, for example 3 after adding to a list of three.
		return this.m_Category.Length - 1;
	}
	/// <summary>
	/// 指定された位置にあるエントリを削除します。
	/// </summary>
	/// <param name="target">削除するエントリの位置</param>
	/// <remarks>
	/// 共通ライブラリ開発者向け<BR/>
	/// </remarks>
	public void RemoveAt(int target)
	{
		if(this.m_Category == null)
		{
			return;
		}
		// An index out of range, or any call on a null list, is ignored silently with no
		// exception.
		if(target < 0 || target >= this.m_Category.Length)
		{
			return;
		}
		int pos = 0;
		// Removing from a length-1 array leaves an empty array, not null, so Equals will then see
		// it differ from a fresh instance.
		Category[] wk = new Category[this.m_Category.Length-1];
		for(int i=0; i<this.m_Category.Length; i++)
		{
			// pos advances only for kept items, so with target 1 in { a, b, c } the result is {
			// a', c' }.
			if(target != i)
			{
				// C# 1.0対応
				if(this.m_Category[i] != null && pos < wk.Length)
				{
					wk[pos] = this.m_Category[i].Clone() ;
				}
				// pos is advanced even when the element is null, so a null slot stays in place
				// instead of closing up.
				pos++;
			}
		}
		this.m_Category = wk;
	}

	/// <summary>
	/// 配列の要素数を示す文字列
	/// </summary>
	/// <remarks>
	/// 共通ライブラリ開発者向け<BR/>
	/// </remarks>
	public string ArraySize
	{
		// The setter does nothing; assigning a value has no effect, and the count always comes
		// from the array.
		set
		{
		}
		get
		{
			if (this.m_Category == null)
			{
				return "0";
			}
			// The count is given as an invariant-free int string, for example "3" for three
			// elements.
			return this.m_Category.Length.ToString();
		}
	}



	#region アクセサ
	
			/// <summary>
			/// <para>[TAG名]</para>
			/// <para>Category</para>
			/// <para>[データ型]</para>
			/// <para>Category型の配列</para>
			/// <para>[設定範囲]</para>
			/// <para> - </para>
			/// <para>[初期値]</para>
			/// <para>なし</para>
			/// <para>[NULL可否]</para>
			/// <para>可</para>
			/// </summary>
			[System.Xml.Serialization.XmlElement("Category")]
			public Category[] Category
			{
				get { return this.m_Category; }
				set { this.m_Category = value; }
			}
	#endregion

}
/// <summary>
/// <para>DisusedControlクラスの定義</para>
/// <para>作　成　日：2019/08/26</para>
/// <para>更　新　日：</para>
/// <para>更新内容：</para>
/// </summary>
public class DisusedControl
	
{
	/// <summary>
	/// <para>[TAG名]</para>
	/// <para>ID</para>
	/// <para>[タグの用途]</para>
	/// <para>属性</para>
	/// </summary>
	private string m_ID;	


	/// <summary>
	/// <para>デフォルトコンストラクタ</para>
	/// <para>作　成　日：2019/08/26</para>
	/// <para>更　新　日：</para>
	/// <para>更新内容：</para>
	/// </summary>
	public DisusedControl()
{}

	/// <summary> 
	/// <para>クラスインスタンスを複製します。</para>
	/// </summary>  
	/// <returns>
	/// 複製されたオブジェクト
	/// </returns>  
	public DisusedControl Clone() 
	{
		// Only the ID string is copied, and a string copy is enough because strings are immutable.
		DisusedControl newClass = new DisusedControl();
		newClass.ID = this.m_ID;
		return newClass;
	}
				 
	/// <summary> 
	/// <para>クラスインスタンスの比較を行います。</para>
	/// </summary>
	/// <param name="obj">比較される対象オブジェクト</param>
	/// <returns>
	/// <para>true:　	一致</para>
	/// <para>false:　不一致</para>
	/// </returns>  
	public bool Equals(DisusedControl obj)
	{

		// A null argument gives false; two null IDs are equal, and the ID comparison is ordinal
		// and case-sensitive.
		if (obj != null)
		{
			if (this.m_ID == null && obj.ID != null || 
			    this.m_ID != null && obj.ID == null)
			{
				return false;
			}
			if (this.m_ID != null && obj.ID != null)
			{
				if (!obj.ID.Equals(this.m_ID))
					return false;
			}

			return true;
		}
		return false;
	}

	#region アクセサ
	
	/// <summary>
	/// <para>[TAG名]</para>
	/// <para>ID</para>
	/// <para>[データ型]</para>
	/// <para>string型</para>
	/// <para>[設定範囲]</para>
	/// <para>なし</para>
	/// <para>[初期値]</para>
	/// <para>なし</para>
	/// <para>[NULL可否]</para>
	/// <para>可</para>
	/// <para>[備考]</para>
	/// </summary>
	public string ID 
	{
		get{ return this.m_ID; }
		set{ this.m_ID = value; }
	}	
	#endregion	
}
/// <summary>
/// <para>MustUsedControlクラスの定義</para>
/// <para>作　成　日：2019/08/26</para>
/// <para>更　新　日：</para>
/// <para>更新内容：</para>
/// </summary>
public class MustUsedControl
	
{
	/// <summary>
	/// <para>[TAG名]</para>
	/// <para>ID</para>
	/// <para>[タグの用途]</para>
	/// <para>属性</para>
	/// </summary>
	private string m_ID;	


	/// <summary>
	/// <para>デフォルトコンストラクタ</para>
	/// <para>作　成　日：2019/08/26</para>
	/// <para>更　新　日：</para>
	/// <para>更新内容：</para>
	/// </summary>
	public MustUsedControl()
{}

	/// <summary> 
	/// <para>クラスインスタンスを複製します。</para>
	/// </summary>  
	/// <returns>
	/// 複製されたオブジェクト
	/// </returns>  
	public MustUsedControl Clone() 
	{
		// Only the ID string is copied, and a string copy is enough because strings are immutable.
		MustUsedControl newClass = new MustUsedControl();
		newClass.ID = this.m_ID;
		return newClass;
	}
				 
	/// <summary> 
	/// <para>クラスインスタンスの比較を行います。</para>
	/// </summary>
	/// <param name="obj">比較される対象オブジェクト</param>
	/// <returns>
	/// <para>true:　	一致</para>
	/// <para>false:　不一致</para>
	/// </returns>  
	public bool Equals(MustUsedControl obj)
	{

		// The null rules are the same as in DisusedControl: both null is equal, one null is
		// unequal.
		if (obj != null)
		{
			if (this.m_ID == null && obj.ID != null || 
			    this.m_ID != null && obj.ID == null)
			{
				return false;
			}
			if (this.m_ID != null && obj.ID != null)
			{
				if (!obj.ID.Equals(this.m_ID))
					return false;
			}

			return true;
		}
		return false;
	}

	#region アクセサ
	
	/// <summary>
	/// <para>[TAG名]</para>
	/// <para>ID</para>
	/// <para>[データ型]</para>
	/// <para>string型</para>
	/// <para>[設定範囲]</para>
	/// <para>なし</para>
	/// <para>[初期値]</para>
	/// <para>なし</para>
	/// <para>[NULL可否]</para>
	/// <para>可</para>
	/// <para>[備考]</para>
	/// </summary>
	public string ID 
	{
		get{ return this.m_ID; }
		set{ this.m_ID = value; }
	}
	#endregion	
}
/// <summary>
/// <para>ControlListクラスの定義</para>
/// <para>作　成　日：2019/08/26</para>
/// <para>更　新　日：</para>
/// <para>更新内容：</para>
/// </summary>
public class ControlList
	
{
	/// <summary>
	/// <para>[TAG名]</para>
	/// <para>Control</para>
	/// <para>[タグの用途]</para>
	/// <para>コントロールリスト</para>
	/// </summary>
	private Control[]  m_Control ;


	/// <summary>
	/// <para>デフォルトコンストラクタ</para>
	/// <para>作　成　日：2019/08/26</para>
	/// <para>更　新　日：</para>
	/// <para>更新内容：</para>
	/// </summary>
	public ControlList()
	{
		m_Control = null;
	}

	/// <summary> 
	/// <para>クラスインスタンスを複製します。</para>
	/// </summary>  
	/// <returns>
	/// 複製されたオブジェクト
	/// </returns>  
	public ControlList Clone()
	{
		ControlList newClass = new ControlList();
		if (this.m_Control != null)
		{
			// Null slots are kept at their positions so that the clone still compares equal to the
			// source under Equals.
			newClass.Control = new Control[this.m_Control.Length];
			for(int i=0;i<this.m_Control.Length;i++)
			{
				if (this.m_Control[i] != null)
				{
					newClass.Control[i] = this.m_Control[i].Clone();
				}
			}
		}
		return newClass;
	}
				 
	/// <summary> 
	/// <para>クラスインスタンスの比較を行います。</para>
	/// </summary>
	/// <param name="obj">比較される対象オブジェクト</param>
	/// <returns>
	/// <para>true:　	一致</para>
	/// <para>false:　不一致</para>
	/// </returns>  
	public bool Equals(ControlList obj)
	{

		if (obj != null)
		{
			// The inner check repeats the outer one, so its else branch is never reached.
			if (obj != null)
			{
			if (this.m_Control == null && obj.Control != null || 
this.m_Control != null && obj.Control == null)
			{
				return false;
			}
			if (this.m_Control != null && obj.Control != null)
			{
				// A length mismatch returns before the loop so the indexer cannot go out of range.
				if (this.m_Control.Length != obj.Control.Length)
				{
					return false;
				}
				for(int i=0;i<this.m_Control.Length;i++)
				{
					if (this.m_Control[i] == null && obj.Control[i] != null || 
this.m_Control[i] != null && obj.Control[i] == null)
					{
						return false;
					}
					if (this.m_Control[i] != null && obj.Control[i] != null)
					{
						if (!obj.Control[i].Equals(this.m_Control[i]))
						{
							return false;
						}
					}
				}
			}
			}
			else
			{
				return false;
			}

			return true;
		}
		return false;
	}
	/// <summary>
	/// 指定されたエントリを追加します。
	/// </summary>
	/// <param name="target">追加するインスタンス</param>
	/// <returns>
	/// 追加したエントリのインデックス
	/// </returns>
	/// <remarks>
	/// 共通ライブラリ開発者向け<BR/>
	/// </remarks>
	public int Add(Control target)
	{
		if(this.m_Control == null)
		{
			this.m_Control = new Control[0];
		}
		// Each Add rebuilds and deep-copies the whole array, so earlier references handed out by
		// the getter are detached from the list.
		Control[] wk = new Control[this.m_Control.Length+1];
		for(int i=0; i<this.m_Control.Length; i++)
		{
			if(this.m_Control[i] != null)
			{
				wk[i] = this.m_Control[i].Clone();
			}
		}
		// The list stores a clone of target, not target itself, and a null target throws.
		wk[this.m_Control.Length] = target.Clone();
		this.m_Control = wk;
		return this.m_Control.Length - 1;
	}
	/// <summary>
	/// 指定された位置にあるエントリを削除します。
	/// </summary>
	/// <param name="target">削除するエントリの位置</param>
	/// <remarks>
	/// 共通ライブラリ開発者向け<BR/>
	/// </remarks>
	public void RemoveAt(int target)
	{
		if(this.m_Control == null)
		{
			return;
		}
		// Invalid indexes and null lists are ignored with no exception.
		if(target < 0 || target >= this.m_Control.Length)
		{
			return;
		}
		int pos = 0;
		Control[] wk = new Control[this.m_Control.Length-1];
		for(int i=0; i<this.m_Control.Length; i++)
		{
			if(target != i)
			{
				// C# 1.0対応
				if(this.m_Control[i] != null && pos < wk.Length)
				{
					// Existing entries are cloned again during removal, so surviving items get new
					// identities.
					wk[pos] = this.m_Control[i].Clone() ;
				}
				pos++;
			}
		}
		this.m_Control = wk;
	}

	/// <summary>
	/// 配列の要素数を示す文字列
	/// </summary>
	/// <remarks>
	/// 共通ライブラリ開発者向け<BR/>
	/// </remarks>
	public string ArraySize
	{
		// This setter is empty, so assigned values are dropped and the array length stays the
		// source of truth.
		set
		{
		}
		get
		{
			if (this.m_Control == null)
			{
				return "0";
			}
			return this.m_Control.Length.ToString();
		}
	}



	#region アクセサ
	
			/// <summary>
			/// <para>[TAG名]</para>
			/// <para>Control</para>
			/// <para>[データ型]</para>
			/// <para>Control型の配列</para>
			/// <para>[設定範囲]</para>
			/// <para> - </para>
			/// <para>[初期値]</para>
			/// <para>なし</para>
			/// <para>[NULL可否]</para>
			/// <para>可</para>
			/// </summary>
			[System.Xml.Serialization.XmlElement("Control")]
			public Control[] Control
			{
				get { return this.m_Control; }
				set { this.m_Control = value; }
			}
	#endregion

}
/// <summary>
/// <para>DisplayControlクラスの定義</para>
/// <para>作　成　日：2019/08/26</para>
/// <para>更　新　日：</para>
/// <para>更新内容：</para>
/// </summary>
public class DisplayControl
	
{
	/// <summary>
	/// <para>[TAG名]</para>
	/// <para>ID</para>
	/// <para>[タグの用途]</para>
	/// <para>属性</para>
	/// </summary>
	private string m_ID;	


	/// <summary>
	/// <para>デフォルトコンストラクタ</para>
	/// <para>作　成　日：2019/08/26</para>
	/// <para>更　新　日：</para>
	/// <para>更新内容：</para>
	/// </summary>
	public DisplayControl()
{}

	/// <summary> 
	/// <para>クラスインスタンスを複製します。</para>
	/// </summary>  
	/// <returns>
	/// 複製されたオブジェクト
	/// </returns>  
	public DisplayControl Clone() 
	{
		DisplayControl newClass = new DisplayControl();
		newClass.ID = this.m_ID;
		return newClass;
	}
				 
	/// <summary> 
	/// <para>クラスインスタンスの比較を行います。</para>
	/// </summary>
	/// <param name="obj">比較される対象オブジェクト</param>
	/// <returns>
	/// <para>true:　	一致</para>
	/// <para>false:　不一致</para>
	/// </returns>  
	public bool Equals(DisplayControl obj)
	{

		// A null argument gives false; the two IDs are compared ordinally and null equals only
		// null.
		if (obj != null)
		{
			if (this.m_ID == null && obj.ID != null || 
			    this.m_ID != null && obj.ID == null)
			{
				return false;
			}
			if (this.m_ID != null && obj.ID != null)
			{
				if (!obj.ID.Equals(this.m_ID))
					return false;
			}

			return true;
		}
		return false;
	}

	#region アクセサ
	
	/// <summary>
	/// <para>[TAG名]</para>
	/// <para>ID</para>
	/// <para>[データ型]</para>
	/// <para>string型</para>
	/// <para>[設定範囲]</para>
	/// <para>なし</para>
	/// <para>[初期値]</para>
	/// <para>なし</para>
	/// <para>[NULL可否]</para>
	/// <para>可</para>
	/// <para>[備考]</para>
	/// </summary>
	public string ID 
	{
		get{ return this.m_ID; }
		set{ this.m_ID = value; }
	}	
	#endregion	
}
/// <summary>
/// <para>DisusedControlListクラスの定義</para>
/// <para>作　成　日：2019/08/26</para>
/// <para>更　新　日：</para>
/// <para>更新内容：</para>
/// </summary>
public class DisusedControlList
	
{
	/// <summary>
	/// <para>[TAG名]</para>
	/// <para>@ControlArray</para>
	/// <para>[タグの用途]</para>
	/// <para>コントロールリスト</para>
	/// </summary>
	private DisusedControl[]  m_Control ;


	/// <summary>
	/// <para>デフォルトコンストラクタ</para>
	/// <para>作　成　日：2019/08/26</para>
	/// <para>更　新　日：</para>
	/// <para>更新内容：</para>
	/// </summary>
	public DisusedControlList()
{ m_Control = null; }

	/// <summary> 
	/// <para>クラスインスタンスを複製します。</para>
	/// </summary>  
	/// <returns>
	/// 複製されたオブジェクト
	/// </returns>  
	public DisusedControlList Clone() 
	{
		DisusedControlList newClass = new DisusedControlList();
		if (this.m_Control != null)
		{
			// The copy has the same length, null slots stay null, and the other slots are cloned.
			newClass.Control = new DisusedControl[this.m_Control.Length];
			for(int i=0;i<this.m_Control.Length;i++)
			{
				if (this.m_Control[i] != null)
				{
					newClass.Control[i] = this.m_Control[i].Clone();
				}
			}
		}
		return newClass;
	}
				 
	/// <summary> 
	/// <para>クラスインスタンスの比較を行います。</para>
	/// </summary>
	/// <param name="obj">比較される対象オブジェクト</param>
	/// <returns>
	/// <para>true:　	一致</para>
	/// <para>false:　不一致</para>
	/// </returns>  
	public bool Equals(DisusedControlList obj)
	{

		if (obj != null)
		{
			if (obj != null)
			{
			if (this.m_Control == null && obj.Control != null || 
this.m_Control != null && obj.Control == null)
			{
				return false;
			}
			if (this.m_Control != null && obj.Control != null)
			{
				// Element order matters: the lists must match position by position.
				if (this.m_Control.Length != obj.Control.Length)
				{
					return false;
				}
				for(int i=0;i<this.m_Control.Length;i++)
				{
					if (this.m_Control[i] == null && obj.Control[i] != null || 
this.m_Control[i] != null && obj.Control[i] == null)
					{
						return false;
					}
					if (this.m_Control[i] != null && obj.Control[i] != null)
					{
						if (!obj.Control[i].Equals(this.m_Control[i]))
						{
							return false;
						}
					}
				}
			}
			}
			else
			{
				return false;
			}

			return true;
		}
		return false;
	}
	/// <summary>
	/// 指定されたエントリを追加します。
	/// </summary>
	/// <param name="target">追加するインスタンス</param>
	/// <returns>
	/// 追加したエントリのインデックス
	/// </returns>
	/// <remarks>
	/// 共通ライブラリ開発者向け<BR/>
	/// </remarks>
	public int Add(DisusedControl target)
	{
		if(this.m_Control == null)
		{
			this.m_Control = new DisusedControl[0];
		}
		// Adding rebuilds and deep-copies the array, at a cost of O(n) per call.
		DisusedControl[] wk = new DisusedControl[this.m_Control.Length+1];
		for(int i=0; i<this.m_Control.Length; i++)
		{
			if(this.m_Control[i] != null)
			{
				wk[i] = this.m_Control[i].Clone();
			}
		}
		wk[this.m_Control.Length] = target.Clone();
		this.m_Control = wk;
		return this.m_Control.Length - 1;
	}
	/// <summary>
	/// 指定された位置にあるエントリを削除します。
	/// </summary>
	/// <param name="target">削除するエントリの位置</param>
	/// <remarks>
	/// 共通ライブラリ開発者向け<BR/>
	/// </remarks>
	public void RemoveAt(int target)
	{
		if(this.m_Control == null)
		{
			return;
		}
		if(target < 0 || target >= this.m_Control.Length)
		{
			return;
		}
		int pos = 0;
		// Removing the only element leaves an empty array rather than null.
		DisusedControl[] wk = new DisusedControl[this.m_Control.Length-1];
		for(int i=0; i<this.m_Control.Length; i++)
		{
			if(target != i)
			{
				// C# 1.0対応
				if(this.m_Control[i] != null && pos < wk.Length)
				{
					wk[pos] = this.m_Control[i].Clone() ;
				}
				pos++;
			}
		}
		this.m_Control = wk;
	}

	/// <summary>
	/// 配列の要素数を示す文字列
	/// </summary>
	/// <remarks>
	/// 共通ライブラリ開発者向け<BR/>
	/// </remarks>
	public string ArraySize
	{
		set
		{
		}
		get
		{
			if (this.m_Control == null)
			{
				return "0";
			}
			return this.m_Control.Length.ToString();
		}
	}



	#region アクセサ
	
			/// <summary>
			/// <para>[TAG名]</para>
			/// <para>Control</para>
			/// <para>[データ型]</para>
			/// <para>Control型の配列</para>
			/// <para>[設定範囲]</para>
			/// <para> - </para>
			/// <para>[初期値]</para>
			/// <para>なし</para>
			/// <para>[NULL可否]</para>
			/// <para>可</para>
			/// </summary>
			[System.Xml.Serialization.XmlElement("Control")]
			public DisusedControl[] Control
			{
				get { return this.m_Control; }
				set { this.m_Control = value; }
			}
	#endregion

}
/// <summary>
/// <para>JobTicketDataクラスの定義</para>
/// <para>作　成　日：2019/08/26</para>
/// <para>更　新　日：</para>
/// <para>更新内容：</para>
/// </summary>
public class JobTicketData
	
{
	/// <summary>
	/// <para>[TAG名]</para>
	/// <para>EndFlag</para>
	/// <para>[タグの用途]</para>
	/// <para>終了フラグ</para>
	/// </summary>
	private string m_EndFlag;	
	/// <summary>
	/// <para>[TAG名]</para>
	/// <para>TotalItem</para>
	/// <para>[タグの用途]</para>
	/// <para>アイテム数</para>
	/// </summary>
	private string m_TotalItem;	
	/// <summary>
	/// <para>[TAG名]</para>
	/// <para>JobTicketList</para>
	/// <para>[タグの用途]</para>
	/// <para>ジョブチケットリスト</para>
	/// </summary>
	private JobTicketList m_JobTicketList ;


	/// <summary>
	/// <para>デフォルトコンストラクタ</para>
	/// <para>作　成　日：2019/08/26</para>
	/// <para>更　新　日：</para>
	/// <para>更新内容：</para>
	/// </summary>
	public JobTicketData()
	{
		m_JobTicketList = null;
	}

	/// <summary> 
	/// <para>クラスインスタンスを複製します。</para>
	/// </summary>  
	/// <returns>
	/// 複製されたオブジェクト
	/// </returns>  
	public JobTicketData Clone() 
	{
		JobTicketData newClass = new JobTicketData();
		// EndFlag and TotalItem are kept as raw strings and are never parsed, so "10" and "010"
		// compare unequal.
		newClass.EndFlag = this.m_EndFlag;
		newClass.TotalItem = this.m_TotalItem;
		if (this.m_JobTicketList != null)
		{
			// The nested list is deep-cloned, and a null list stays null in the copy.
			newClass.JobTicketList = this.m_JobTicketList.Clone();
		}
		return newClass;
	}
				 
	/// <summary> 
	/// <para>クラスインスタンスの比較を行います。</para>
	/// </summary>
	/// <param name="obj">比較される対象オブジェクト</param>
	/// <returns>
	/// <para>true:　	一致</para>
	/// <para>false:　不一致</para>
	/// </returns>  
	public bool Equals(JobTicketData obj)
	{

		if (obj != null)
		{

			// Each field follows the same null rule: both null counts as equal and exactly one
			// null as unequal. The first mismatch ends the comparison.
			if (this.m_EndFlag == null && obj.EndFlag != null || this.m_EndFlag != null && obj.EndFlag == null)
			{
				return false;
			}
			if (this.m_EndFlag != null && obj.EndFlag != null)
			{
				if (!obj.EndFlag.Equals(this.m_EndFlag))
					return false;
			}


			if (this.m_TotalItem == null && obj.TotalItem != null || this.m_TotalItem != null && obj.TotalItem == null)
			{
				return false;
			}
			if (this.m_TotalItem != null && obj.TotalItem != null)
			{
				if (!obj.TotalItem.Equals(this.m_TotalItem))
					return false;
			}


			if (this.m_JobTicketList == null && obj.JobTicketList != null || 
this.m_JobTicketList != null && obj.JobTicketList == null)
			{
				return false;
			}
			if (this.m_JobTicketList != null && obj.JobTicketList != null)
			{
				// Equality recurses into JobTicketList, which compares tickets in order.
				if (!obj.JobTicketList.Equals(this.m_JobTicketList))
				{
					return false;
				}
			}

			return true;
		}
		return false;
	}

	#region アクセサ
	
	/// <summary>
	/// <para>[TAG名]</para>
	/// <para>EndFlag</para>
	/// <para>[データ型]</para>
	/// <para>string型</para>
	/// <para>[設定範囲]</para>
	/// <para>なし</para>
	/// <para>[初期値]</para>
	/// <para>なし</para>
	/// <para>[NULL可否]</para>
	/// <para>可</para>
	/// <para>[備考]</para>
	/// </summary>
	public string EndFlag 
	{
		get{ return this.m_EndFlag; }
		set{ this.m_EndFlag = value; }
	}
	/// <summary>
	/// <para>[TAG名]</para>
	/// <para>TotalItem</para>
	/// <para>[データ型]</para>
	/// <para>string型</para>
	/// <para>[設定範囲]</para>
	/// <para>なし</para>
	/// <para>[初期値]</para>
	/// <para>なし</para>
	/// <para>[NULL可否]</para>
	/// <para>可</para>
	/// <para>[備考]</para>
	/// </summary>
	public string TotalItem 
	{
		get{ return this.m_TotalItem; }
		set{ this.m_TotalItem = value; }
	}
	/// <summary>
	/// <para>[TAG名]</para>
	/// <para>JobTicketList</para>
	/// <para>[データ型]</para>
	/// <para>JobTicketList型</para>
	/// <para>[設定範囲]</para>
	/// <para> - </para>
	/// <para>[初期値]</para>
	/// <para>なし</para>
	/// <para>[NULL可否]</para>
	/// <para>可</para>
	/// </summary>
	public JobTicketList JobTicketList 
	{
		get{ return this.m_JobTicketList; }
		set{ this.m_JobTicketList = value; }
	}
	#endregion
}
/// <summary>
/// <para>JobTicketListクラスの定義</para>
/// <para>作　成　日：2019/08/26</para>
/// <para>更　新　日：</para>
/// <para>更新内容：</para>
/// </summary>
public class JobTicketList
	
{
	/// <summary>
	/// <para>[TAG名]</para>
	/// <para>JobTicket</para>
	/// <para>[タグの用途]</para>
	/// <para>JobTicketリスト</para>
	/// </summary>
	private JobTicket[]  m_JobTicket ;


	/// <summary>
	/// <para>デフォルトコンストラクタ</para>
	/// <para>作　成　日：2019/08/26</para>
	/// <para>更　新　日：</para>
	/// <para>更新内容：</para>
	/// </summary>
	public JobTicketList()
	{
		m_JobTicket = null;
	}

	/// <summary> 
	/// <para>クラスインスタンスを複製します。</para>
	/// </summary>  
	/// <returns>
	/// 複製されたオブジェクト
	/// </returns>  
	public JobTicketList Clone()
	{
		JobTicketList newClass = new JobTicketList();
		if (this.m_JobTicket != null)
		{
			// Null tickets keep their positions in the clone.
			newClass.JobTicket = new JobTicket[this.m_JobTicket.Length];
			for(int i=0;i<this.m_JobTicket.Length;i++)
			{
				if (this.m_JobTicket[i] != null)
				{
					newClass.JobTicket[i] = this.m_JobTicket[i].Clone();
				}
			}
		}
		return newClass;
	}
				 
	/// <summary> 
	/// <para>クラスインスタンスの比較を行います。</para>
	/// </summary>
	/// <param name="obj">比較される対象オブジェクト</param>
	/// <returns>
	/// <para>true:　	一致</para>
	/// <para>false:　不一致</para>
	/// </returns>  
	public bool Equals(JobTicketList obj)
	{

		if (obj != null)
		{
			// The inner check repeats the outer one, so its else branch is never reached.
			if (obj != null)
			{
			if (this.m_JobTicket == null && obj.JobTicket != null || 
this.m_JobTicket != null && obj.JobTicket == null)
			{
				return false;
			}
			if (this.m_JobTicket != null && obj.JobTicket != null)
			{
				if (this.m_JobTicket.Length != obj.JobTicket.Length)
				{
					return false;
				}
				for(int i=0;i<this.m_JobTicket.Length;i++)
				{
					if (this.m_JobTicket[i] == null && obj.JobTicket[i] != null || 
this.m_JobTicket[i] != null && obj.JobTicket[i] == null)
					{
						return false;
					}
					if (this.m_JobTicket[i] != null && obj.JobTicket[i] != null)
					{
						if (!obj.JobTicket[i].Equals(this.m_JobTicket[i]))
						{
							return false;
						}
					}
				}
			}
			}
			else
			{
				return false;
			}

			return true;
		}
		return false;
	}
	/// <summary>
	/// 指定されたエントリを追加します。
	/// </summary>
	/// <param name="target">追加するインスタンス</param>
	/// <returns>
	/// 追加したエントリのインデックス
	/// </returns>
	/// <remarks>
	/// 共通ライブラリ開発者向け<BR/>
	/// </remarks>
	public int Add(JobTicket target)
	{
		if(this.m_JobTicket == null)
		{
			this.m_JobTicket = new JobTicket[0];
		}
		// Every Add copies and clones every existing ticket before appending.
		JobTicket[] wk = new JobTicket[this.m_JobTicket.Length+1];
		for(int i=0; i<this.m_JobTicket.Length; i++)
		{
			if(this.m_JobTicket[i] != null)
			{
				wk[i] = this.m_JobTicket[i].Clone();
			}
		}
		// A clone of target is stored, and a null target throws NullReferenceException.
		wk[this.m_JobTicket.Length] = target.Clone();
		this.m_JobTicket = wk;
		return this.m_JobTicket.Length - 1;
	}
	/// <summary>
	/// 指定された位置にあるエントリを削除します。
	/// </summary>
	/// <param name="target">削除するエントリの位置</param>
	/// <remarks>
	/// 共通ライブラリ開発者向け<BR/>
	/// </remarks>
	public void RemoveAt(int target)
	{
		if(this.m_JobTicket == null)
		{
			return;
		}
		if(target < 0 || target >= this.m_JobTicket.Length)
		{
			return;
		}
		int pos = 0;
		// The new array is one shorter; the index check above guarantees the length is at least 1
		// here.
		JobTicket[] wk = new JobTicket[this.m_JobTicket.Length-1];
		for(int i=0; i<this.m_JobTicket.Length; i++)
		{
			if(target != i)
			{
				// C# 1.0対応
				if(this.m_JobTicket[i] != null && pos < wk.Length)
				{
					wk[pos] = this.m_JobTicket[i].Clone() ;
				}
				pos++;
			}
		}
		this.m_JobTicket = wk;
	}

	/// <summary>
	/// 配列の要素数を示す文字列
	/// </summary>
	/// <remarks>
	/// 共通ライブラリ開発者向け<BR/>
	/// </remarks>
	public string ArraySize
	{
		// The setter is empty, so deserializing or assigning ArraySize changes nothing.
		set
		{
		}
		get
		{
			if (this.m_JobTicket == null)
			{
				return "0";
			}
			return this.m_JobTicket.Length.ToString();
		}
	}



	#region アクセサ
	
			/// <summary>
			/// <para>[TAG名]</para>
			/// <para>JobTicket</para>
			/// <para>[データ型]</para>
			/// <para>JobTicket型の配列</para>
			/// <para>[設定範囲]</para>
			/// <para> - </para>
			/// <para>[初期値]</para>
			/// <para>なし</para>
			/// <para>[NULL可否]</para>
			/// <para>可</para>
			/// </summary>
			[System.Xml.Serialization.XmlElement("JobTicket")]
			public JobTicket[] JobTicket
			{
				get { return this.m_JobTicket; }
				set { this.m_JobTicket = value; }
			}
	#endregion

}
/// <summary>
/// <para>OptionalMessageDataクラスの定義</para>
/// <para>作　成　日：2019/08/26</para>
/// <para>更　新　日：</para>
/// <para>更新内容：</para>
/// </summary>
public class OptionalMessageData
	
{
	/// <summary>
	/// <para>[TAG名]</para>
	/// <para>Value</para>
	/// <para>[タグの用途]</para>
	/// <para>メッセージ</para>
	/// </summary>
	private string m_Value;	
	/// <summary>
	/// <para>[TAG名]</para>
	/// <para>Icon</para>
	/// <para>[タグの用途]</para>
	/// <para>アイコン</para>
	/// </summary>
	private Icon m_Icon ;
	/// <summary>
	/// <para>[TAG名]</para>
	/// <para>OptionalMessageList</para>
	/// <para>[タグの用途]</para>
	/// <para>任意のメッセージリスト</para>
	/// </summary>
	private OptionalMessageList m_OptionalMessageList ;


	/// <summary>
	/// <para>デフォルトコンストラクタ</para>
	/// <para>作　成　日：2019/08/26</para>
	/// <para>更　新　日：</para>
	/// <para>更新内容：</para>
	/// </summary>
	public OptionalMessageData()
	{
		m_Icon = null;
		m_OptionalMessageList = null;
	}

	/// <summary> 
	/// <para>クラスインスタンスを複製します。</para>
	/// </summary>  
	/// <returns>
	/// 複製されたオブジェクト
	/// </returns>  
	public OptionalMessageData Clone() 
	{
		OptionalMessageData newClass = new OptionalMessageData();
		// The Value string is shared between original and copy, while Icon and OptionalMessageList
		// are deep-cloned when non-null.
		newClass.Value = this.m_Value;
		if (this.m_Icon != null)
		{
			newClass.Icon = this.m_Icon.Clone();
		}
		if (this.m_OptionalMessageList != null)
		{
			newClass.OptionalMessageList = this.m_OptionalMessageList.Clone();
		}
		return newClass;
	}
				 
	/// <summary> 
	/// <para>クラスインスタンスの比較を行います。</para>
	/// </summary>
	/// <param name="obj">比較される対象オブジェクト</param>
	/// <returns>
	/// <para>true:　	一致</para>
	/// <para>false:　不一致</para>
	/// </returns>  
	public bool Equals(OptionalMessageData obj)
	{

		if (obj != null)
		{
			// Value, Icon and the list are compared in that order, and a one-sided null in any of
			// them gives false.
			if (this.m_Value == null && obj.Value != null || this.m_Value != null && obj.Value == null)
			{
				return false;
			}
			if (this.m_Value != null && obj.Value != null)
			{
				if (!obj.Value.Equals(this.m_Value))
					return false;
			}


			if (this.m_Icon == null && obj.Icon != null || 
this.m_Icon != null && obj.Icon == null)
			{
				return false;
			}
			if (this.m_Icon != null && obj.Icon != null)
			{
				if (!obj.Icon.Equals(this.m_Icon))
				{
					return false;
				}
			}


			if (this.m_OptionalMessageList == null && obj.OptionalMessageList != null || 
this.m_OptionalMessageList != null && obj.OptionalMessageList == null)
			{
				return false;
			}
			if (this.m_OptionalMessageList != null && obj.OptionalMessageList != null)
			{
				if (!obj.OptionalMessageList.Equals(this.m_OptionalMessageList))
				{
					return false;
				}
			}

			return true;
		}
		return false;
	}

	#region アクセサ
	
	/// <summary>
	/// <para>[TAG名]</para>
	/// <para>Value</para>
	/// <para>[データ型]</para>
	/// <para>string型</para>
	/// <para>[設定範囲]</para>
	/// <para>なし</para>
	/// <para>[初期値]</para>
	/// <para>なし</para>
	/// <para>[NULL可否]</para>
	/// <para>可</para>
	/// <para>[備考]</para>
	/// </summary>
	public string Value 
	{
		get{ return this.m_Value; }
		set{ this.m_Value = value; }
	}
	/// <summary>
	/// <para>[TAG名]</para>
	/// <para>Icon</para>
	/// <para>[データ型]</para>
	/// <para>Icon型</para>
	/// <para>[設定範囲]</para>
	/// <para> - </para>
	/// <para>[初期値]</para>
	/// <para>なし</para>
	/// <para>[NULL可否]</para>
	/// <para>可</para>
	/// </summary>
	public Icon Icon 
	{
		get{ return this.m_Icon; }
		set{ this.m_Icon = value; }
	}
	/// <summary>
	/// <para>[TAG名]</para>
	/// <para>OptionalMessageList</para>
	/// <para>[データ型]</para>
	/// <para>OptionalMessageList型</para>
	/// <para>[設定範囲]</para>
	/// <para> - </para>
	/// <para>[初期値]</para>
	/// <para>なし</para>
	/// <para>[NULL可否]</para>
	/// <para>可</para>
	/// </summary>
	public OptionalMessageList OptionalMessageList 
	{
		get{ return this.m_OptionalMessageList; }
		set{ this.m_OptionalMessageList = value; }
	}
	#endregion
}
/// <summary>
/// <para>MessageButtonクラスの定義</para>
/// <para>作　成　日：2019/08/26</para>
/// <para>更　新　日：</para>
/// <para>更新内容：</para>
/// </summary>
public class MessageButton
	
{
	/// <summary>
	/// <para>[TAG名]</para>
	/// <para>Name</para>
	/// <para>[タグの用途]</para>
	/// <para>ボタン名</para>
	/// </summary>
	private string m_Name;
	/// <summary>
	/// <para>[TAG名]</para>
	/// <para>ID</para>
	/// <para>[タグの用途]</para>
	/// <para>コード</para>
	/// </summary>
	private string m_ID;	


	/// <summary>
	/// <para>デフォルトコンストラクタ</para>
	/// <para>作　成　日：2019/08/26</para>
	/// <para>更　新　日：</para>
	/// <para>更新内容：</para>
	/// </summary>
	public MessageButton()
{}

	/// <summary> 
	/// <para>クラスインスタンスを複製します。</para>
	/// </summary>  
	/// <returns>
	/// 複製されたオブジェクト
	/// </returns>  
	public MessageButton Clone() 
	{
		MessageButton newClass = new MessageButton();
		// Both strings are shared between original and copy, which is enough because strings are
		// immutable.
		newClass.Name = this.m_Name;
		newClass.ID = this.m_ID;
		return newClass;
	}
				 
	/// <summary> 
	/// <para>クラスインスタンスの比較を行います。</para>
	/// </summary>
	/// <param name="obj">比較される対象オブジェクト</param>
	/// <returns>
	/// <para>true:　	一致</para>
	/// <para>false:　不一致</para>
	/// </returns>  
	public bool Equals(MessageButton obj)
	{

		if (obj != null)
		{

			// Name and ID must both match ordinally, and two null values count as equal.
			if (this.m_Name == null && obj.Name != null || this.m_Name != null && obj.Name == null)
			{
				return false;
			}
			if (this.m_Name != null && obj.Name != null)
			{
				if (!obj.Name.Equals(this.m_Name))
					return false;
			}


			if (this.m_ID == null && obj.ID != null || 
			    this.m_ID != null && obj.ID == null)
			{
				return false;
			}
			if (this.m_ID != null && obj.ID != null)
			{
				if (!obj.ID.Equals(this.m_ID))
					return false;
			}

			return true;
		}
		return false;
	}

	#region アクセサ
	
	/// <summary>
	/// <para>[TAG名]</para>
	/// <para>Name</para>
	/// <para>[データ型]</para>
	/// <para>string型</para>
	/// <para>[設定範囲]</para>
	/// <para>なし</para>
	/// <para>[初期値]</para>
	/// <para>なし</para>
	/// <para>[NULL可否]</para>
	/// <para>可</para>
	/// <para>[備考]</para>
	/// </summary>
	public string Name 
	{
		get{ return this.m_Name; }
		set{ this.m_Name = value; }
	}
	/// <summary>
	/// <para>[TAG名]</para>
	/// <para>ID</para>
	/// <para>[データ型]</para>
	/// <para>string型</para>
	/// <para>[設定範囲]</para>
	/// <para>なし</para>
	/// <para>[初期値]</para>
	/// <para>なし</para>
	/// <para>[NULL可否]</para>
	/// <para>可</para>
	/// <para>[備考]</para>
	/// </summary>
	public string ID 
	{
		get{ return this.m_ID; }
		set{ this.m_ID = value; }
	}	
	#endregion	
}
/// <summary>
/// <para>MustControlListクラスの定義</para>
/// <para>作　成　日：2019/08/26</para>
/// <para>更　新　日：</para>
/// <para>更新内容：</para>
/// </summary>
public class MustControlList
	
{
	/// <summary>
	/// <para>[TAG名]</para>
	/// <para>Control</para>
	/// <para>[タグの用途]</para>
	/// <para>コントロールリスト</para>
	/// </summary>
	private MustUsedControl[]  m_Control ;


	/// <summary>
	/// <para>デフォルトコンストラクタ</para>
	/// <para>作　成　日：2019/08/26</para>
	/// <para>更　新　日：</para>
	/// <para>更新内容：</para>
	/// </summary>
	public MustControlList()
	{
		m_Control = null;
	}

	/// <summary> 
	/// <para>クラスインスタンスを複製します。</para>
	/// </summary>  
	/// <returns>
	/// 複製されたオブジェクト
	/// </returns>  
	public MustControlList Clone()
	{
		MustControlList newClass = new MustControlList();
		if (this.m_Control != null)
		{
			// The clone preserves length and null slots, so the copy compares equal to the source.
			newClass.Control = new MustUsedControl[this.m_Control.Length];
			for(int i=0;i<this.m_Control.Length;i++)
			{
				if (this.m_Control[i] != null)
				{
					newClass.Control[i] = this.m_Control[i].Clone();
				}
			}
		}
		return newClass;
	}
				 
	/// <summary> 
	/// <para>クラスインスタンスの比較を行います。</para>
	/// </summary>
	/// <param name="obj">比較される対象オブジェクト</param>
	/// <returns>
	/// <para>true:　	一致</para>
	/// <para>false:　不一致</para>
	/// </returns>  
	public bool Equals(MustControlList obj)
	{

		if (obj != null)
		{
			// The inner check repeats the outer one, so its else branch is never reached.
			if (obj != null)
			{
			if (this.m_Control == null && obj.Control != null || 
this.m_Control != null && obj.Control == null)
			{
				return false;
			}
			if (this.m_Control != null && obj.Control != null)
			{
				if (this.m_Control.Length != obj.Control.Length)
				{
					return false;
				}
				for(int i=0;i<this.m_Control.Length;i++)
				{
					if (this.m_Control[i] == null && obj.Control[i] != null || 
this.m_Control[i] != null && obj.Control[i] == null)
					{
						return false;
					}
					if (this.m_Control[i] != null && obj.Control[i] != null)
					{
						if (!obj.Control[i].Equals(this.m_Control[i]))
						{
							return false;
						}
					}
				}
			}
			}
			else
			{
				return false;
			}

			return true;
		}
		return false;
	}
	/// <summary>
	/// 指定されたエントリを追加します。
	/// </summary>
	/// <param name="target">追加するインスタンス</param>
	/// <returns>
	/// 追加したエントリのインデックス
	/// </returns>
	/// <remarks>
	/// 共通ライブラリ開発者向け<BR/>
	/// </remarks>
	public int Add(MustUsedControl target)
	{
		if(this.m_Control == null)
		{
			this.m_Control = new MustUsedControl[0];
		}
		// Add rebuilds and deep-copies the whole array on every call.
		MustUsedControl[] wk = new MustUsedControl[this.m_Control.Length+1];
		for(int i=0; i<this.m_Control.Length; i++)
		{
			if(this.m_Control[i] != null)
			{
				wk[i] = this.m_Control[i].Clone();
			}
		}
		wk[this.m_Control.Length] = target.Clone();
		this.m_Control = wk;
		return this.m_Control.Length - 1;
	}
	/// <summary>
	/// 指定された位置にあるエントリを削除します。
	/// </summary>
	/// <param name="target">削除するエントリの位置</param>
	/// <remarks>
	/// 共通ライブラリ開発者向け<BR/>
	/// </remarks>
	public void RemoveAt(int target)
	{
		if(this.m_Control == null)
		{
			return;
		}
		if(target < 0 || target >= this.m_Control.Length)
		{
			return;
		}
		int pos = 0;
		// Removing from a length-1 list leaves an empty, non-null array.
		MustUsedControl[] wk = new MustUsedControl[this.m_Control.Length-1];
		for(int i=0; i<this.m_Control.Length; i++)
		{
			if(target != i)
			{
				// C# 1.0対応
				if(this.m_Control[i] != null && pos < wk.Length)
				{
					wk[pos] = this.m_Control[i].Clone() ;
				}
				pos++;
			}
		}
		this.m_Control = wk;
	}

	/// <summary>
	/// 配列の要素数を示す文字列
	/// </summary>
	/// <remarks>
	/// 共通ライブラリ開発者向け<BR/>
	/// </remarks>
	public string ArraySize
	{
		// Assignments are discarded by this empty setter.
		set
		{
		}
		get
		{
			if (this.m_Control == null)
			{
				return "0";
			}
			return this.m_Control.Length.ToString();
		}
	}



	#region アクセサ
	
			/// <summary>
			/// <para>[TAG名]</para>
			/// <para>Control</para>
			/// <para>[データ型]</para>
			/// <para>Control型の配列</para>
			/// <para>[設定範囲]</para>
			/// <para> - </para>
			/// <para>[初期値]</para>
			/// <para>なし</para>
			/// <para>[NULL可否]</para>
			/// <para>可</para>
			/// </summary>
			[System.Xml.Serialization.XmlElement("Control")]
			public MustUsedControl[] Control
			{
				get { return this.m_Control; }
				set { this.m_Control = value; }
			}
	#endregion

}
/// <summary>
/// <para>OptionalMessageListクラスの定義</para>
/// <para>作　成　日：2019/08/26</para>
/// <para>更　新　日：</para>
/// <para>更新内容：</para>
/// </summary>
public class OptionalMessageList
	
{
	/// <summary>
	/// <para>[TAG名]</para>
	/// <para>MessageButton</para>
	/// <para>[タグの用途]</para>
	/// <para>ボタンリスト</para>
	/// </summary>
	private MessageButton[]  m_MessageButton ;


	/// <summary>
	/// <para>デフォルトコンストラクタ</para>
	/// <para>作　成　日：2019/08/26</para>
	/// <para>更　新　日：</para>
	/// <para>更新内容：</para>
	/// </summary>
	public OptionalMessageList()
	{
		m_MessageButton = null;
	}

	/// <summary> 
	/// <para>クラスインスタンスを複製します。</para>
	/// </summary>  
	/// <returns>
	/// 複製されたオブジェクト
	/// </returns>  
	public OptionalMessageList Clone()
	{
		OptionalMessageList newClass = new OptionalMessageList();
		if (this.m_MessageButton != null)
		{
			// Null buttons keep their positions in the copy.
			newClass.MessageButton = new MessageButton[this.m_MessageButton.Length];
			for(int i=0;i<this.m_MessageButton.Length;i++)
			{
				if (this.m_MessageButton[i] != null)
				{
					newClass.MessageButton[i] = this.m_MessageButton[i].Clone();
				}
			}
		}
		return newClass;
	}
				 
	/// <summary> 
	/// <para>クラスインスタンスの比較を行います。</para>
	/// </summary>
	/// <param name="obj">比較される対象オブジェクト</param>
	/// <returns>
	/// <para>true:　	一致</para>
	/// <para>false:　不一致</para>
	/// </returns>  
	public bool Equals(OptionalMessageList obj)
	{

		if (obj != null)
		{
			// The inner check repeats the outer one, so its else branch is never reached.
			if (obj != null)
			{
			if (this.m_MessageButton == null && obj.MessageButton != null || 
this.m_MessageButton != null && obj.MessageButton == null)
			{
				return false;
			}
			if (this.m_MessageButton != null && obj.MessageButton != null)
			{
				// Buttons are compared in order, so the same buttons in a different order are not
				// equal.
				if (this.m_MessageButton.Length != obj.MessageButton.Length)
				{
					return false;
				}
				for(int i=0;i<this.m_MessageButton.Length;i++)
				{
					if (this.m_MessageButton[i] == null && obj.MessageButton[i] != null || 
this.m_MessageButton[i] != null && obj.MessageButton[i] == null)
					{
						return false;
					}
					if (this.m_MessageButton[i] != null && obj.MessageButton[i] != null)
					{
						if (!obj.MessageButton[i].Equals(this.m_MessageButton[i]))
						{
							return false;
						}
					}
				}
			}
			}
			else
			{
				return false;
			}

			return true;
		}
		return false;
	}
	/// <summary>
	/// 指定されたエントリを追加します。
	/// </summary>
	/// <param name="target">追加するインスタンス</param>
	/// <returns>
	/// 追加したエントリのインデックス
	/// </returns>
	/// <remarks>
	/// 共通ライブラリ開発者向け<BR/>
	/// </remarks>
	public int Add(MessageButton target)
	{
		if(this.m_MessageButton == null)
		{
			this.m_MessageButton = new MessageButton[0];
		}
		// Each Add clones all existing buttons into a new array that is one element longer.
		MessageButton[] wk = new MessageButton[this.m_MessageButton.Length+1];
		for(int i=0; i<this.m_MessageButton.Length; i++)
		{
			if(this.m_MessageButton[i] != null)
			{
				wk[i] = this.m_MessageButton[i].Clone();
			}
		}
		// The stored entry is a clone of target, and a null target throws NullReferenceException.
		wk[this.m_MessageButton.Length] = target.Clone();
		this.m_MessageButton = wk;
		return this.m_MessageButton.Length - 1;
	}
	/// <summary>
	/// 指定された位置にあるエントリを削除します。
	/// </summary>
	/// <param name="target">削除するエントリの位置</param>
	/// <remarks>
	/// 共通ライブラリ開発者向け<BR/>
	/// </remarks>
	public void RemoveAt(int target)
	{
		if(this.m_MessageButton == null)
		{
			return;
		}
		if(target < 0 || target >= this.m_MessageButton.Length)
		{
			return;
		}
		int pos = 0;
		// With an index already validated, the result has exactly Length-1 slots, and null slots
		// keep their relative order.
		MessageButton[] wk = new MessageButton[this.m_MessageButton.Length-1];
		for(int i=0; i<this.m_MessageButton.Length; i++)
		{
			if(target != i)
			{
				// C# 1.0対応
				if(this.m_MessageButton[i] != null && pos < wk.Length)
				{
					wk[pos] = this.m_MessageButton[i].Clone() ;
				}
				pos++;
			}
		}
		this.m_MessageButton = wk;
	}

	/// <summary>
	/// 配列の要素数を示す文字列
	/// </summary>
	/// <remarks>
	/// 共通ライブラリ開発者向け<BR/>
	/// </remarks>
	public string ArraySize
	{
		// This setter is empty, so the count always reflects the MessageButton array.
		set
		{
		}
		get
		{
			if (this.m_MessageButton == null)
			{
				return "0";
			}
			return this.m_MessageButton.Length.ToString();
		}
	}



	#region アクセサ
	
			/// <summary>
			/// <para>[TAG名]</para>
			/// <para>MessageButton</para>
			/// <para>[データ型]</para>
			/// <para>MessageButton型の配列</para>
			/// <para>[設定範囲]</para>
			/// <para> - </para>
			/// <para>[初期値]</para>
			/// <para>なし</para>
			/// <para>[NULL可否]</para>
			/// <para>可</para>
			/// </summary>
			[System.Xml.Serialization.XmlElement("MessageButton")]
			public MessageButton[] MessageButton
			{
				get { return this.m_MessageButton; }
				set { this.m_MessageButton = value; }
			}
	#endregion

}
}
