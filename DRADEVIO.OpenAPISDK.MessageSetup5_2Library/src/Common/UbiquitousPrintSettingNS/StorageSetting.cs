/*
 * Holds four string settings, Enable, DeletionPeriod, DeleteAfterPrint and IPPTimeout, stored as
 * text with no parsing or range checks. Clone copies all four into a new instance and Equals
 * compares them one by one, so a field added to the class has to be added to both methods.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.UbiquitousPrintSettingNS
{
	///----------------------------------------------------------------------
	///<class name="StorageSetting">
	///クラス定義   
	///</class>
	///----------------------------------------------------------------------
	public class StorageSetting
    {
        ///<member>
        ///Enable
        ///</member>
        private string m_Enable;

        ///<member>
        ///DeletionPeriod
        ///</member>
        private string m_DeletionPeriod;

        ///<member>
        ///DeleteAfterPrint
        ///</member>
        private string m_DeleteAfterPrint;

        ///<member>
        ///IPPTimeout
        ///</member>
        private string m_IPPTimeout;

        ///<summary>
        ///コンストラクタ
        ///</summary>
        public StorageSetting()
		{
    	}

        ///<summary>
        ///クローンの作成
        ///</summary>
        ///<returns>StorageSettingクラスのインスタンス</returns>
        public StorageSetting Clone()
		{
   			// Copying goes through the setters; the four strings are immutable, so the clone and
   			// this object can be changed independently.
   			StorageSetting retObj = new StorageSetting();

			retObj.Enable = this.m_Enable;
			retObj.DeletionPeriod = this.m_DeletionPeriod;
			retObj.DeleteAfterPrint = this.m_DeleteAfterPrint;
			retObj.IPPTimeout = this.m_IPPTimeout;
   			return retObj;
		}


        ///<summary>
        ///クラスの比較
        ///</summary>
        ///<param name="obj">比較対象のインスタンス</param>
        ///<returns>true = 同一 false = 異なる</returns>
        public Boolean Equals( StorageSetting obj)
		{
			// A null argument yields false. For each field, a null on only one side fails at once,
			// two nulls pass, and two non-null strings must match ordinally. Fields are checked in
			// the order Enable, DeletionPeriod, DeleteAfterPrint, IPPTimeout, and the first
			// mismatch ends the method.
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
				// Periods are compared as text, so "7" and "07" count as different values.
				if( ( ( this.m_DeletionPeriod == null ) && ( obj.DeletionPeriod != null ) ) || ( ( this.m_DeletionPeriod != null ) && ( obj.DeletionPeriod == null ) ) )
				{
					return false;
				}
				if( ( this.m_DeletionPeriod != null ) && ( obj.DeletionPeriod != null ) )
				{
					if( !obj.DeletionPeriod.Equals( this.m_DeletionPeriod ) )
					{
						return false;
					}
				}
				// DeleteAfterPrint is held as text as well, so "true" and "True" make the objects
				// unequal.
				if( ( ( this.m_DeleteAfterPrint == null ) && ( obj.DeleteAfterPrint != null ) ) || ( ( this.m_DeleteAfterPrint != null ) && ( obj.DeleteAfterPrint == null ) ) )
				{
					return false;
				}
				if( ( this.m_DeleteAfterPrint != null ) && ( obj.DeleteAfterPrint != null ) )
				{
					if( !obj.DeleteAfterPrint.Equals( this.m_DeleteAfterPrint ) )
					{
						return false;
					}
				}
				// IPPTimeout is the last check, so reaching the return below means all four fields
				// matched.
				if( ( ( this.m_IPPTimeout == null ) && ( obj.IPPTimeout != null ) ) || ( ( this.m_IPPTimeout != null ) && ( obj.IPPTimeout == null ) ) )
				{
					return false;
				}
				if( ( this.m_IPPTimeout != null ) && ( obj.IPPTimeout != null ) )
				{
					if( !obj.IPPTimeout.Equals( this.m_IPPTimeout ) )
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
        /// DeletionPeriod を取得／設定 します。
        /// </member>
        public string DeletionPeriod
        {
            get { return m_DeletionPeriod; }
            set { m_DeletionPeriod = value; }
        }

        /// <member>
        /// DeleteAfterPrint を取得／設定 します。
        /// </member>
        public string DeleteAfterPrint
        {
            get { return m_DeleteAfterPrint; }
            set { m_DeleteAfterPrint = value; }
        }

        /// <member>
        /// IPPTimeout を取得／設定 します。
        /// </member>
        public string IPPTimeout
        {
            get { return m_IPPTimeout; }
            set { m_IPPTimeout = value; }
        }

	}
}
