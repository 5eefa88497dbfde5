/*
 * Keeps an ordered array of MustUsedControl entries, each carrying one ID, which XmlSerializer
 * writes as a flat run of Control elements. Every mutation builds a new array and copies the
 * entries through MustUsedControl.Clone, so the stored entries are private copies. The Control
 * property, however, gets and sets the array itself without copying.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.CategoryNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.JobTicketNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.IconNS;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS
{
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
		// A null array stays null in the copy, which keeps the null-versus-empty distinction that
		// Equals relies on.
		if (this.m_Control != null)
		{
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
			if (obj != null)
			{
			if (this.m_Control == null && obj.Control != null || 
this.m_Control != null && obj.Control == null)
			{
				return false;
			}
			if (this.m_Control != null && obj.Control != null)
			{
				// Different lengths fail at once. Equal lengths are then compared slot by slot, in
				// order.
				if (this.m_Control.Length != obj.Control.Length)
				{
					return false;
				}
				for(int i=0;i<this.m_Control.Length;i++)
				{
					// A slot that is null on one side only makes the lists unequal, while null on
					// both sides counts as a match.
					if (this.m_Control[i] == null && obj.Control[i] != null || 
this.m_Control[i] != null && obj.Control[i] == null)
					{
						return false;
					}
					if (this.m_Control[i] != null && obj.Control[i] != null)
					{
						// Slot contents match when their IDs are equal under ordinal string
						// comparison or are both null.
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
		MustUsedControl[] wk = new MustUsedControl[this.m_Control.Length+1];
		for(int i=0; i<this.m_Control.Length; i++)
		{
			if(this.m_Control[i] != null)
			{
				// Each kept entry is cloned again, so references taken from Control before this
				// call stop pointing into the list.
				wk[i] = this.m_Control[i].Clone();
			}
		}
		// Stores a copy of target, not target itself. Calling with null throws at this Clone,
		// after a null array was already replaced by an empty one.
		wk[this.m_Control.Length] = target.Clone();
		this.m_Control = wk;
		// Returns the index of the new last slot, so adding to an empty or null list returns 0.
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
		// Negative or too-large positions are ignored silently, and removal never throws for them.
		if(target < 0 || target >= this.m_Control.Length)
		{
			return;
		}
		int pos = 0;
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
				// Counting skipped nulls keeps later entries at the right shifted index: removing
				// 1 from [A, B, null] gives [A, null].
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
		// The size is computed from the array on each read, for example "3" for three entries, and
		// whatever is assigned is discarded.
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
}
