/*
 * Holds a user name and password pair as two optional strings, kept as plain text in memory and
 * copied as-is by Clone. Equals compares both values under the usual null rules, with the user
 * name checked first.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.UbiquitousPrintSettingNS
{
	///----------------------------------------------------------------------
	///<class name="IPPAuthSetting">
	///クラス定義   
	///</class>
	///----------------------------------------------------------------------
	public class IPPAuthSetting
    {
        ///<member>
        ///UserName
        ///</member>
        private string m_UserName;

        ///<member>
        ///Password
        ///</member>
        private string m_Password;

        ///<summary>
        ///コンストラクタ
        ///</summary>
        public IPPAuthSetting()
		{
    	}

        ///<summary>
        ///クローンの作成
        ///</summary>
        ///<returns>IPPAuthSettingクラスのインスタンス</returns>
        public IPPAuthSetting Clone()
		{
   			IPPAuthSetting retObj = new IPPAuthSetting();

			// Both values go through the public setters, which store them unchanged, so the copy
			// carries the same password text as the source.
			retObj.UserName = this.m_UserName;
			retObj.Password = this.m_Password;
   			return retObj;
		}


        ///<summary>
        ///クラスの比較
        ///</summary>
        ///<param name="obj">比較対象のインスタンス</param>
        ///<returns>true = 同一 false = 異なる</returns>
        public Boolean Equals( IPPAuthSetting obj)
		{
			// Returns false for a null argument. Otherwise null matches only null and strings must
			// be ordinally equal, so passwords that differ only in letter case are unequal.
			if( obj != null )
			{
				if( ( ( this.m_UserName == null ) && ( obj.UserName != null ) ) || ( ( this.m_UserName != null ) && ( obj.UserName == null ) ) )
				{
					return false;
				}
				if( ( this.m_UserName != null ) && ( obj.UserName != null ) )
				{
					if( !obj.UserName.Equals( this.m_UserName ) )
					{
						return false;
					}
				}
				// Reached only when the user names matched.
				if( ( ( this.m_Password == null ) && ( obj.Password != null ) ) || ( ( this.m_Password != null ) && ( obj.Password == null ) ) )
				{
					return false;
				}
				if( ( this.m_Password != null ) && ( obj.Password != null ) )
				{
					if( !obj.Password.Equals( this.m_Password ) )
					{
						return false;
					}
				}
				// Both the user name and the password matched.
				return true;
			}
			return( false );
		}

        /// <member>
        /// UserName を取得／設定 します。
        /// </member>
        public string UserName
        {
            get { return m_UserName; }
            set { m_UserName = value; }
        }

        /// <member>
        /// Password を取得／設定 します。
        /// </member>
        public string Password
        {
            // The value is returned and stored exactly as given, with no encoding or masking.
            get { return m_Password; }
            set { m_Password = value; }
        }

	}
}
