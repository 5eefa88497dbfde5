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
}
