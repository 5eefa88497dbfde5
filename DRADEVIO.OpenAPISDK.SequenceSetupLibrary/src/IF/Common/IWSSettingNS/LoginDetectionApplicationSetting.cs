/*
 * Holds two optional string values, Enable and ApplicationID, with a copy method and a
 * field-by-field comparison. Both values are kept as raw strings with no parsing or validation, so
 * any text, including null, is accepted. Clone produces an independent instance whose later setter
 * calls do not affect the source. Equals treats two instances as equal when each pair of values is
 * either both null or equal as strings.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.IWSSettingNS
{
	///----------------------------------------------------------------------
	///<class name="LoginDetectionApplicationSetting">
	///クラス定義   
	///</class>
	///----------------------------------------------------------------------
	public class LoginDetectionApplicationSetting
    {
        ///<member>
        ///Enable
        ///</member>
        private string m_Enable;

        ///<member>
        ///ApplicationID
        ///</member>
        private string m_ApplicationID;

        ///<summary>
        ///コンストラクタ
        ///</summary>
        public LoginDetectionApplicationSetting()
		{
    	}

        ///<summary>
        ///クローンの作成
        ///</summary>
        ///<returns>LoginDetectionApplicationSettingクラスのインスタンス</returns>
        public LoginDetectionApplicationSetting Clone()
		{
   			// Strings are immutable, so copying the references gives the copy the same values
   			// without any later change flowing back to this instance.
   			LoginDetectionApplicationSetting retObj = new LoginDetectionApplicationSetting();

			retObj.Enable = this.m_Enable;
			retObj.ApplicationID = this.m_ApplicationID;
   			return retObj;
		}


        ///<summary>
        ///クラスの比較
        ///</summary>
        ///<param name="obj">比較対象のインスタンス</param>
        ///<returns>true = 同一 false = 異なる</returns>
        public Boolean Equals( LoginDetectionApplicationSetting obj)
		{
			// A null argument always yields false. Otherwise each value must match: null matches
			// only null, and non-null values are compared with ordinal, case-sensitive string
			// equality.
			if( obj != null )
			{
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
				if( ( ( this.m_ApplicationID == null ) && ( obj.ApplicationID != null ) ) || ( ( this.m_ApplicationID != null ) && ( obj.ApplicationID == null ) ) )
				{
					return false;
				}
				if( ( this.m_ApplicationID != null ) && ( obj.ApplicationID != null ) )
				{
					if( !obj.ApplicationID.Equals( this.m_ApplicationID ) )
					{
						return false;
					}
				}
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
        /// ApplicationID を取得／設定 します。
        /// </member>
        public string ApplicationID
        {
            get { return m_ApplicationID; }
            set { m_ApplicationID = value; }
        }

	}
}
