/*
 * Defines a list of font names and a font setting that pairs a single string value with an
 * optional such list. FontList rebuilds its array on each Add or RemoveAt, reports its count as
 * text through ArraySize and compares position by position. FontSetting copies and compares its
 * list by delegating to FontList's Clone and Equals. Because the array is replaced on every
 * change, an array obtained earlier from the Name getter no longer reflects the list.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebBrowserSettingNS
{
	///----------------------------------------------------------------------
	///<class name="FontList">
	///リストクラス定義   
	///</class>
	///----------------------------------------------------------------------
	public class FontList
    {

        ///<member>
        ///Name
        ///</member>
        private string[] m_Name;

        ///<summary>
        ///コンストラクタ
        ///</summary>
        public FontList()
		{
    	}

        ///<summary>
        ///クローンの作成
        ///</summary>
        ///<returns>FontListクラスのインスタンス</returns>
        public FontList Clone()
		{
			FontList ret = new FontList();

			if( m_Name != null )
			{
				// The copy gets a new array of the same length holding the same string references.
				// Since strings are immutable, this is a full copy; null slots stay null.
				ret.Name = new string[m_Name.Length];
				for (int i = 0; i < m_Name.Length; i++)
				{
					ret.Name[i] = m_Name[i];
				}
			}

  			return ret;
		}


        ///<summary>
        ///比較
        ///</summary>
        ///<param name="obj">比較対象のインスタンス</param>
        ///<returns>true = 同一 false = 異なる</returns>
        public Boolean Equals( FontList obj)
		{
			if( obj != null )
			{

				if( obj != null )
				{

					// A null array and an empty one are unequal, so a list emptied by RemoveAt
					// differs from a new FontList.
					if( ( ( m_Name == null ) && ( obj.Name != null ) ) || ( ( m_Name != null ) && ( obj.Name == null ) ) )
					{
						return false;
					}
					if( ( m_Name != null ) && ( obj.Name != null ) )
					{
						if( m_Name.Length != obj.Name.Length )
                        {
                            return false;
                        }
                        for( int i=0; i<m_Name.Length; i++)
						{
							// Names are compared by position and ordinally, so the same fonts in
							// another order, or "Sans" against "sans", make the lists unequal.
							if( ( m_Name[i] == null && obj.Name[i] != null ) || ( m_Name[i] != null && obj.Name[i] == null ) )
							{
								return false;
							}
							if( m_Name[i] != null && obj.Name[i] != null )
							{
								if( !obj.Name[i].Equals( m_Name[i] ) )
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
			return( false );
		}

        ///<summary>
        ///リスト要素の追加
        ///</summary>
        ///<param name="target">コピー元</param>
        ///<returns>追加した要素のインデックス</returns>
        public Int32 Add( string target )
		{
			if( m_Name == null)
			{
				m_Name = new string[0];
			}

  			// Adding to two names allocates an array of three, copies both, and places the new
  			// name at index 2, which is returned.
  			string[] tmp = new string[m_Name.Length + 1];

		    for (int i = 0; i < m_Name.Length; i++)
		    {
				if( m_Name[i] != null )
				{
					tmp[i] = m_Name[i];
				}
			}

			// The target is stored directly without copying, and a null target is accepted and
			// kept as a null slot.
			tmp[m_Name.Length] = target;
			m_Name = tmp;

			return (m_Name.Length - 1);
		}

        ///<summary>
        ///リスト要素の削除
        ///</summary>
        ///<param name="target">インデックス</param>
        public void RemoveAt( Int32 target )
		{
			if( m_Name == null)
			{
				return;
			}

			// A null array, or an index outside 0 to Length minus 1, leaves the list unchanged and
			// raises no error.
			if( ( target < 0 ) || ( target >= m_Name.Length))
			{
				return;
			}

			int count = 0;
  			// Removing index 0 of ["a", "b"] gives a one-slot array holding "b". Removing the only
  			// name leaves an empty array, not null.
  			string[] tmp = new string[m_Name.Length - 1];

		    for (int i = 0; i < m_Name.Length; i++)
		    {
				if( target != i )
				{
					if( m_Name[i] != null )
					{
						if( count < tmp.Length )
						{
							tmp[count] = m_Name[i];
						}
					}
					count ++;
				}
			}

			m_Name = tmp;
		}

        /// <member>
        /// アレイサイズを指定します。
        /// </member>
       	public string ArraySize
		{
	  		get
	  		{
				if( m_Name != null )
				{
					return m_Name.Length.ToString();
				}
				else
				{
					return "0";
				}
  			}
    		// Assigned values are discarded. The getter always derives the size from the array,
    		// and a null array reports "0".
    		set{
			}
		}


        /// <member>
        /// Name を取得／設定 します。
        /// </member>
		[XmlElement("Name")]
        public string[] Name
        {
           // The array is returned and stored without copying. Because of the attribute above,
           // XmlSerializer writes each name as a repeated Name element with no wrapper.
           get { return m_Name; }
            set { m_Name = value; }
        }

	}


	///----------------------------------------------------------------------
	///<class name="FontSetting">
	///クラス定義   
	///</class>
	///----------------------------------------------------------------------
	public class FontSetting
    {
        ///<member>
        ///Value
        ///</member>
        private string m_Value;

        ///<member>
        ///FontList
        ///</member>
        private FontList m_FontList;

        ///<summary>
        ///コンストラクタ
        ///</summary>
        public FontSetting()
		{
    			this.m_FontList = null;
    	}

        ///<summary>
        ///クローンの作成
        ///</summary>
        ///<returns>FontSettingクラスのインスタンス</returns>
        public FontSetting Clone()
		{
   			FontSetting retObj = new FontSetting();

			// The value is shared as an immutable string, while the list is copied through
			// FontList.Clone so the copy does not share the source's array.
			retObj.Value = this.m_Value;
			if( this.m_FontList != null )
			{
				retObj.FontList = this.m_FontList.Clone();
			}

   			return retObj;
		}


        ///<summary>
        ///クラスの比較
        ///</summary>
        ///<param name="obj">比較対象のインスタンス</param>
        ///<returns>true = 同一 false = 異なる</returns>
        public Boolean Equals( FontSetting obj)
		{
			if( obj != null )
			{
				if( ( ( this.m_Value == null ) && ( obj.Value != null ) ) || ( ( this.m_Value != null ) && ( obj.Value == null ) ) )
				{
					return false;
				}
				if( ( this.m_Value != null ) && ( obj.Value != null ) )
				{
					if( !obj.Value.Equals( this.m_Value ) )
					{
						return false;
					}
				}
				if( ( ( this.m_FontList == null ) && ( obj.FontList != null ) ) || ( ( this.m_FontList != null ) && ( obj.FontList == null ) ) )
				{
					return false;
				}
				// When both lists are present, FontList.Equals decides, which requires equal
				// length and equal names at each position.
				if( ( this.m_FontList != null ) && ( obj.FontList != null ) )
				{
					if( !obj.FontList.Equals( this.m_FontList ) )
					{
						return false;
					}
				}
				return true;
			}
			return( false );
		}

        /// <member>
        /// Value を取得／設定 します。
        /// </member>
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <member>
        /// FontList を取得／設定 します。
        /// </member>
        public FontList FontList
        {
            get { return m_FontList; }
            set { m_FontList = value; }
        }

	}
}
