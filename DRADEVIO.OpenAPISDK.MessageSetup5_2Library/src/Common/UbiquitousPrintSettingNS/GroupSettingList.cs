/*
 * Keeps GroupSettingInfo entries in a plain array that is replaced, never resized, on each Add or
 * RemoveAt; both rebuild the array from clones of the entries that remain. ArraySize reports the
 * count as a string, and XmlElement writes each entry as a repeated GroupSettingInfo element with
 * no wrapper element.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.UbiquitousPrintSettingNS
{
	///----------------------------------------------------------------------
	///<class name="GroupSettingList">
	///リストクラス定義   
	///</class>
	///----------------------------------------------------------------------
	public class GroupSettingList
    {

        ///<member>
        ///GroupSettingInfo
        ///</member>
        private GroupSettingInfo[] m_GroupSettingInfo;

        ///<summary>
        ///コンストラクタ
        ///</summary>
        public GroupSettingList()
		{
    			// A new list holds null, while a list emptied by RemoveAt holds a zero-length
    			// array, and Equals treats null and non-null arrays as unequal.
    			this.m_GroupSettingInfo = null;
    	}

        ///<summary>
        ///クローンの作成
        ///</summary>
        ///<returns>GroupSettingListクラスのインスタンス</returns>
        public GroupSettingList Clone()
		{
			GroupSettingList ret = new GroupSettingList();

			// Null slots stay null in the copy because a new array starts with every entry null.
			if( m_GroupSettingInfo != null )
			{
				ret.GroupSettingInfo = new GroupSettingInfo[m_GroupSettingInfo.Length];
				for (int i = 0; i < m_GroupSettingInfo.Length; i++)
				{
					if( m_GroupSettingInfo[i] != null )
					{
						ret.GroupSettingInfo[i] = m_GroupSettingInfo[i].Clone();
					}
				}
			}

  			return ret;
		}


        ///<summary>
        ///比較
        ///</summary>
        ///<param name="obj">比較対象のインスタンス</param>
        ///<returns>true = 同一 false = 異なる</returns>
        public Boolean Equals( GroupSettingList obj)
		{
			if( obj != null )
			{

				if( obj != null )
				{

					if( ( ( m_GroupSettingInfo == null ) && ( obj.GroupSettingInfo != null ) ) || ( ( m_GroupSettingInfo != null ) && ( obj.GroupSettingInfo == null ) ) )
					{
						return false;
					}
					if( ( m_GroupSettingInfo != null ) && ( obj.GroupSettingInfo != null ) )
					{
						if( m_GroupSettingInfo.Length != obj.GroupSettingInfo.Length )
                        {
                            return false;
                        }
                        // Entry i is compared only with entry i, so two lists holding the same
                        // entries in a different order are unequal.
                        for( int i=0; i<m_GroupSettingInfo.Length; i++)
						{
							if( ( m_GroupSettingInfo[i] == null && obj.GroupSettingInfo[i] != null ) || ( m_GroupSettingInfo[i] != null && obj.GroupSettingInfo[i] == null ) )
							{
								return false;
							}
							if( m_GroupSettingInfo[i] != null && obj.GroupSettingInfo[i] != null )
							{
								if( !obj.GroupSettingInfo[i].Equals( m_GroupSettingInfo[i] ) )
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
        public Int32 Add( GroupSettingInfo target )
		{
			// The target must not be null, because its Clone call would throw
			// NullReferenceException. Existing entries are cloned as well, so references taken
			// from the old array no longer belong to the list. Example: with two entries the new
			// array has length 3, the copy of the target goes to index 2, and 2 is returned.
			if( m_GroupSettingInfo == null)
			{
				m_GroupSettingInfo = new GroupSettingInfo[0];
			}

  			GroupSettingInfo[] tmp = new GroupSettingInfo[m_GroupSettingInfo.Length + 1];

		    for (int i = 0; i < m_GroupSettingInfo.Length; i++)
		    {
				if( m_GroupSettingInfo[i] != null )
				{
					tmp[i] = m_GroupSettingInfo[i].Clone();
				}
			}

			tmp[m_GroupSettingInfo.Length] = target.Clone();
			m_GroupSettingInfo = tmp;

			return (m_GroupSettingInfo.Length - 1);
		}

        ///<summary>
        ///リスト要素の削除
        ///</summary>
        ///<param name="target">インデックス</param>
        public void RemoveAt( Int32 target )
		{
			if( m_GroupSettingInfo == null)
			{
				return;
			}

			// A negative index or one at or past Length leaves the list unchanged, with no error.
			if( ( target < 0 ) || ( target >= m_GroupSettingInfo.Length))
			{
				return;
			}

			// count is the next free slot in tmp and grows for every kept index, null or not, so a
			// null entry keeps its position. Example: entries A, B, C with target 1 give tmp[0] =
			// copy of A and tmp[1] = copy of C.
			int count = 0;
  			GroupSettingInfo[] tmp = new GroupSettingInfo[m_GroupSettingInfo.Length - 1];

		    for (int i = 0; i < m_GroupSettingInfo.Length; i++)
		    {
				if( target != i )
				{
					if( m_GroupSettingInfo[i] != null )
					{
						if( count < tmp.Length )
						{
							tmp[count] = m_GroupSettingInfo[i].Clone();
						}
					}
					count ++;
				}
			}

			m_GroupSettingInfo = tmp;
		}

        /// <member>
        /// アレイサイズを指定します。
        /// </member>
       	public string ArraySize
		{
	  		// Derived from the array length, for example "3" for three entries and "0" when the
	  		// array is null; the empty setter discards any value assigned during deserialization.
	  		get
	  		{
				if( m_GroupSettingInfo != null )
				{
					return m_GroupSettingInfo.Length.ToString();
				}
				else
				{
					return "0";
				}
  			}
    		set{
			}
		}


        /// <member>
        /// GroupSettingInfo を取得／設定 します。
        /// </member>
		[XmlElement("GroupSettingInfo")]
        public GroupSettingInfo[] GroupSettingInfo
        {
           get { return m_GroupSettingInfo; }
            set { m_GroupSettingInfo = value; }
        }

	}
}
