/*
 * Holds three optional string values for a client-side print setting. Each is stored as raw text
 * with no parsing, so the timeout, for instance, is kept exactly as given rather than as a number.
 * Clone yields an independent instance, and Equals compares the three values in declaration order
 * under the same null rules, stopping at the first difference.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.UbiquitousPrintSettingNS
{
	///----------------------------------------------------------------------
	///<class name="ClientSetting">
	///クラス定義   
	///</class>
	///----------------------------------------------------------------------
	public class ClientSetting
    {
        ///<member>
        ///Enable
        ///</member>
        private string m_Enable;

        ///<member>
        ///Timeout
        ///</member>
        private string m_Timeout;

        ///<member>
        ///PrintProtocolSetting
        ///</member>
        private string m_PrintProtocolSetting;

        ///<summary>
        ///コンストラクタ
        ///</summary>
        public ClientSetting()
		{
    	}

        ///<summary>
        ///クローンの作成
        ///</summary>
        ///<returns>ClientSettingクラスのインスタンス</returns>
        public ClientSetting Clone()
		{
   			ClientSetting retObj = new ClientSetting();

			// Copying through the public setters has the same effect as assigning the fields,
			// since the setters store the value unchanged.
			retObj.Enable = this.m_Enable;
			retObj.Timeout = this.m_Timeout;
			retObj.PrintProtocolSetting = this.m_PrintProtocolSetting;
   			return retObj;
		}


        ///<summary>
        ///クラスの比較
        ///</summary>
        ///<param name="obj">比較対象のインスタンス</param>
        ///<returns>true = 同一 false = 異なる</returns>
        public Boolean Equals( ClientSetting obj)
		{
			// A null argument yields false. There is no reference-equality shortcut, so equality
			// is decided purely by the stored values.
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
				// Timeout is compared as text, so "30" and "030" count as different even though
				// they would parse to the same integer.
				if( ( ( this.m_Timeout == null ) && ( obj.Timeout != null ) ) || ( ( this.m_Timeout != null ) && ( obj.Timeout == null ) ) )
				{
					return false;
				}
				if( ( this.m_Timeout != null ) && ( obj.Timeout != null ) )
				{
					if( !obj.Timeout.Equals( this.m_Timeout ) )
					{
						return false;
					}
				}
				// A null PrintProtocolSetting equals only another null; an empty string and null
				// are treated as different.
				if( ( ( this.m_PrintProtocolSetting == null ) && ( obj.PrintProtocolSetting != null ) ) || ( ( this.m_PrintProtocolSetting != null ) && ( obj.PrintProtocolSetting == null ) ) )
				{
					return false;
				}
				if( ( this.m_PrintProtocolSetting != null ) && ( obj.PrintProtocolSetting != null ) )
				{
					if( !obj.PrintProtocolSetting.Equals( this.m_PrintProtocolSetting ) )
					{
						return false;
					}
				}
				// Every value matched: each pair was either both null or ordinally equal.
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
        /// Timeout を取得／設定 します。
        /// </member>
        public string Timeout
        {
            get { return m_Timeout; }
            set { m_Timeout = value; }
        }

        /// <member>
        /// PrintProtocolSetting を取得／設定 します。
        /// </member>
        public string PrintProtocolSetting
        {
            get { return m_PrintProtocolSetting; }
            set { m_PrintProtocolSetting = value; }
        }

	}
}
