/*
 * Holds two optional string values for a default application setting, settable either through the
 * properties or through a two-argument constructor. Clone writes the backing fields of a new
 * instance directly, and Equals compares both values under a shared null rule.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.UserConfigurationNS
{
	///----------------------------------------------------------------------
	///<class name="DefaultApplication">
	///クラス定義   
	///</class>
	///----------------------------------------------------------------------
	public class DefaultApplication
    {
        ///<member>
        ///Enable
        ///</member>
        private string m_Enable;

        ///<member>
        ///ChangeDefaultApplication
        ///</member>
        private string m_ChangeDefaultApplication;

        ///<summary>
        ///コンストラクタ
        ///</summary>
        public DefaultApplication()
		{
    	}

        ///<summary>
        ///コンストラクタ
        ///</summary>
        ///<param name="enable">Enable</param>
        ///<param name="changeDefaultApplication">ChangeDefaultApplication</param>
        public DefaultApplication(
				  string enable
				 ,string changeDefaultApplication
			)
		{

			// Arguments are stored as given, null included, with no validation.
			this.m_Enable = enable;
			this.m_ChangeDefaultApplication = changeDefaultApplication;
		}

        ///<summary>
        ///クローンの作成
        ///</summary>
        ///<returns>DefaultApplicationクラスのインスタンス</returns>
        public DefaultApplication Clone()
		{
   			// Both values are immutable strings, so copying the references makes the copy fully
   			// independent.
   			DefaultApplication retObj = new DefaultApplication();

			retObj.m_Enable = this.m_Enable;
			retObj.m_ChangeDefaultApplication = this.m_ChangeDefaultApplication;
   			return retObj;
		}


        ///<summary>
        ///クラスの比較
        ///</summary>
        ///<param name="obj">比較対象のインスタンス</param>
        ///<returns>true = 同一 false = 異なる</returns>
        public Boolean Equals( DefaultApplication obj)
		{
			// Returns false for a null argument. Otherwise null equals only null and strings must
			// match ordinally, so "True" and "true" are unequal.
			if( obj != null )
			{
				// Exactly one side null means unequal; for example, Enable null against "false"
				// returns false.
				if( ( ( this.m_Enable == null ) && ( obj.Enable != null ) ) || ( ( this.m_Enable != null ) && ( obj.Enable == null ) ) )
				{
					return false;
				}
				if( ( this.m_Enable != null ) && ( obj.Enable != null ) )
				{
					if( !obj.Enable.Equals( this.m_Enable ) )
					{
						return false;
					}
				}
				// ChangeDefaultApplication is only reached after Enable matched.
				if( ( ( this.m_ChangeDefaultApplication == null ) && ( obj.ChangeDefaultApplication != null ) ) || ( ( this.m_ChangeDefaultApplication != null ) && ( obj.ChangeDefaultApplication == null ) ) )
				{
					return false;
				}
				if( ( this.m_ChangeDefaultApplication != null ) && ( obj.ChangeDefaultApplication != null ) )
				{
					if( !obj.ChangeDefaultApplication.Equals( this.m_ChangeDefaultApplication ) )
					{
						return false;
					}
				}
				// Both values matched, so two instances built with the same constructor arguments
				// compare equal.
				return true;
			}
			return( false );
		}

        /// <member>
        /// Enable を取得／設定 します。
        /// </member>
        public string Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }

        /// <member>
        /// ChangeDefaultApplication を取得／設定 します。
        /// </member>
        public string ChangeDefaultApplication
        {
            // Stored and returned unchanged, with no check on the text.
            get { return m_ChangeDefaultApplication; }
            set { m_ChangeDefaultApplication = value; }
        }

	}
}
