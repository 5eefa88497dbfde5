/*
 * Wraps a single optional string Version, with a copy method and a comparison that treats null as
 * equal only to null.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.OpenAPISettingNS
{
	///----------------------------------------------------------------------
	///<class name="HttpVersionSetting">
	///クラス定義   
	///</class>
	///----------------------------------------------------------------------
	public class HttpVersionSetting
    {
        ///<member>
        ///Version
        ///</member>
        private string m_Version;

        ///<summary>
        ///コンストラクタ
        ///</summary>
        public HttpVersionSetting()
		{
    	}

        ///<summary>
        ///クローンの作成
        ///</summary>
        ///<returns>HttpVersionSettingクラスのインスタンス</returns>
        public HttpVersionSetting Clone()
		{
   			HttpVersionSetting retObj = new HttpVersionSetting();

			// The copy is independent of the source: strings are immutable, so setting Version
			// later on either instance leaves the other unchanged.
			retObj.Version = this.m_Version;
   			return retObj;
		}


        ///<summary>
        ///クラスの比較
        ///</summary>
        ///<param name="obj">比較対象のインスタンス</param>
        ///<returns>true = 同一 false = 異なる</returns>
        public Boolean Equals( HttpVersionSetting obj)
		{
			if( obj != null )
			{
				// For a non-null argument, a null on exactly one side means unequal and two nulls
				// are equal. Two strings are compared ordinally and case-sensitively, so "1.1" and
				// "1.1 " differ.
				if( ( ( this.m_Version == null ) && ( obj.Version != null ) ) || ( ( this.m_Version != null ) && ( obj.Version == null ) ) )
				{
					return false;
				}
				if( ( this.m_Version != null ) && ( obj.Version != null ) )
				{
					if( !obj.Version.Equals( this.m_Version ) )
					{
						return false;
					}
				}
				return true;
			}
			// A null argument is never equal.
			return( false );
		}

        /// <member>
        /// Version を取得／設定 します。
        /// </member>
       public string Version
        {
           get { return m_Version; }
            set { m_Version = value; }
        }

	}
}
