/*
 * Stores four optional string values describing the initial browser state, each exposed through a
 * plain get/set property with no validation. Clone copies the backing fields directly into a new
 * instance. Equals walks the four values in declaration order and returns false at the first one
 * that differs. Because all values are strings, the copy needs no further work to be independent
 * of the source.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InitialBrowserSettingNS
{
	///----------------------------------------------------------------------
	///<class name="InitialBrowserSetting">
	///クラス定義   
	///</class>
	///----------------------------------------------------------------------
	public class InitialBrowserSetting
    {
        ///<member>
        ///DeleteCookie
        ///</member>
        private string m_DeleteCookie;

        ///<member>
        ///DeletionOfAuthenticationInformation
        ///</member>
        private string m_DeletionOfAuthenticationInformation;

        ///<member>
        ///HomePage
        ///</member>
        private string m_HomePage;

        ///<member>
        ///Startup
        ///</member>
        private string m_Startup;

        ///<summary>
        ///コンストラクタ
        ///</summary>
        public InitialBrowserSetting()
		{
    	}

        ///<summary>
        ///クローンの作成
        ///</summary>
        ///<returns>InitialBrowserSettingクラスのインスタンス</returns>
        public InitialBrowserSetting Clone()
		{
   			// The parameterless constructor leaves every field null, and each value is then
   			// assigned straight to the copy's backing field.
   			InitialBrowserSetting retObj = new InitialBrowserSetting();

			retObj.m_DeleteCookie = this.m_DeleteCookie;
			retObj.m_DeletionOfAuthenticationInformation = this.m_DeletionOfAuthenticationInformation;
			retObj.m_HomePage = this.m_HomePage;
			retObj.m_Startup = this.m_Startup;
   			return retObj;
		}


        ///<summary>
        ///クラスの比較
        ///</summary>
        ///<param name="obj">比較対象のインスタンス</param>
        ///<returns>true = 同一 false = 異なる</returns>
        public Boolean Equals( InitialBrowserSetting obj)
		{
			// Returns false for a null argument. There is no reference-equality shortcut, so
			// identical values in two different objects still count as equal.
			if( obj != null )
			{
				// This check rejects a pair where exactly one side is null; for example, this
				// value null and the other "true" returns false here, while both null falls
				// through to the next value.
				if( ( ( this.m_DeleteCookie == null ) && ( obj.DeleteCookie != null ) ) || ( ( this.m_DeleteCookie != null ) && ( obj.DeleteCookie == null ) ) )
				{
					return false;
				}
				if( ( this.m_DeleteCookie != null ) && ( obj.DeleteCookie != null ) )
				{
					// Both sides are non-null here, so the argument's value is the receiver of an
					// ordinal, case-sensitive comparison; "True" and "true" are different.
					if( !obj.DeleteCookie.Equals( this.m_DeleteCookie ) )
					{
						return false;
					}
				}
				if( ( ( this.m_DeletionOfAuthenticationInformation == null ) && ( obj.DeletionOfAuthenticationInformation != null ) ) || ( ( this.m_DeletionOfAuthenticationInformation != null ) && ( obj.DeletionOfAuthenticationInformation == null ) ) )
				{
					return false;
				}
				if( ( this.m_DeletionOfAuthenticationInformation != null ) && ( obj.DeletionOfAuthenticationInformation != null ) )
				{
					if( !obj.DeletionOfAuthenticationInformation.Equals( this.m_DeletionOfAuthenticationInformation ) )
					{
						return false;
					}
				}
				if( ( ( this.m_HomePage == null ) && ( obj.HomePage != null ) ) || ( ( this.m_HomePage != null ) && ( obj.HomePage == null ) ) )
				{
					return false;
				}
				if( ( this.m_HomePage != null ) && ( obj.HomePage != null ) )
				{
					if( !obj.HomePage.Equals( this.m_HomePage ) )
					{
						return false;
					}
				}
				// Startup is checked last, so a difference here is only found after the other
				// three values agreed.
				if( ( ( this.m_Startup == null ) && ( obj.Startup != null ) ) || ( ( this.m_Startup != null ) && ( obj.Startup == null ) ) )
				{
					return false;
				}
				if( ( this.m_Startup != null ) && ( obj.Startup != null ) )
				{
					if( !obj.Startup.Equals( this.m_Startup ) )
					{
						return false;
					}
				}
				// Reached only when all four values matched under the null rules above.
				return true;
			}
			return( false );
		}

        /// <member>
        /// DeleteCookie を取得／設定 します。
        /// </member>
        public string DeleteCookie
        {
            get { return m_DeleteCookie; }
            set { m_DeleteCookie = value; }
        }

        /// <member>
        /// DeletionOfAuthenticationInformation を取得／設定 します。
        /// </member>
        public string DeletionOfAuthenticationInformation
        {
            get { return m_DeletionOfAuthenticationInformation; }
            set { m_DeletionOfAuthenticationInformation = value; }
        }

        /// <member>
        /// HomePage を取得／設定 します。
        /// </member>
        public string HomePage
        {
            get { return m_HomePage; }
            set { m_HomePage = value; }
        }

        /// <member>
        /// Startup を取得／設定 します。
        /// </member>
        public string Startup
        {
            get { return m_Startup; }
            set { m_Startup = value; }
        }

	}
}
