/*
 * Groups four optional print-setting sections (StorageSetting, ClientSetting, GroupSettingList and
 * IPPAuthSetting) into one object that can be copied and compared. Clone starts from a new
 * instance whose sections are all null and fills in a copy of each section the source holds.
 * Equals walks the same four sections in the same order, counts null on both sides as a match, and
 * stops at the first difference.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.UbiquitousPrintSettingNS
{
	///----------------------------------------------------------------------
	///<class name="UbiquitousPrintSetting">
	///クラス定義   
	///</class>
	///----------------------------------------------------------------------
	public class UbiquitousPrintSetting
    {
        ///<member>
        ///StorageSetting
        ///</member>
        private StorageSetting m_StorageSetting;

        ///<member>
        ///ClientSetting
        ///</member>
        private ClientSetting m_ClientSetting;

        ///<member>
        ///GroupSettingList
        ///</member>
        private GroupSettingList m_GroupSettingList;

        ///<member>
        ///IPPAuthSetting
        ///</member>
        private IPPAuthSetting m_IPPAuthSetting;

        ///<summary>
        ///コンストラクタ
        ///</summary>
        public UbiquitousPrintSetting()
		{
    			// All four sections begin absent. Clone relies on this, so any section the source
    			// lacks stays null on the copy without a separate assignment.
    			this.m_StorageSetting = null;
    			this.m_ClientSetting = null;
    			this.m_GroupSettingList = null;
    			this.m_IPPAuthSetting = null;
    	}

        ///<summary>
        ///クローンの作成
        ///</summary>
        ///<returns>UbiquitousPrintSettingクラスのインスタンス</returns>
        public UbiquitousPrintSetting Clone()
		{
   			UbiquitousPrintSetting retObj = new UbiquitousPrintSetting();

			if( this.m_StorageSetting != null )
			{
				// The copy gets the result of the section's own Clone rather than the same
				// reference, and the other three sections below are copied the same way.
				retObj.StorageSetting = this.m_StorageSetting.Clone();
			}
			if( this.m_ClientSetting != null )
			{
				retObj.ClientSetting = this.m_ClientSetting.Clone();
			}
			if( this.m_GroupSettingList != null )
			{
				retObj.GroupSettingList = this.m_GroupSettingList.Clone();
			}
			if( this.m_IPPAuthSetting != null )
			{
				retObj.IPPAuthSetting = this.m_IPPAuthSetting.Clone();
			}

   			return retObj;
		}


        ///<summary>
        ///クラスの比較
        ///</summary>
        ///<param name="obj">比較対象のインスタンス</param>
        ///<returns>true = 同一 false = 異なる</returns>
        public Boolean Equals( UbiquitousPrintSetting obj)
		{
			// This overload does not override Object.Equals, so == and hash-based collections
			// still compare references. A null argument is never equal, not even to an instance
			// with every section absent.
			if( obj != null )
			{
				// A section present on only one side is a difference. When both sides are null,
				// this check and the next are both skipped, so no nested Equals is called on a
				// null reference.
				if( ( ( this.m_StorageSetting == null ) && ( obj.StorageSetting != null ) ) || ( ( this.m_StorageSetting != null ) && ( obj.StorageSetting == null ) ) )
				{
					return false;
				}
				if( ( this.m_StorageSetting != null ) && ( obj.StorageSetting != null ) )
				{
					// The nested Equals is called on the argument's section with this section as
					// its argument.
					if( !obj.StorageSetting.Equals( this.m_StorageSetting ) )
					{
						return false;
					}
				}
				if( ( ( this.m_ClientSetting == null ) && ( obj.ClientSetting != null ) ) || ( ( this.m_ClientSetting != null ) && ( obj.ClientSetting == null ) ) )
				{
					return false;
				}
				if( ( this.m_ClientSetting != null ) && ( obj.ClientSetting != null ) )
				{
					if( !obj.ClientSetting.Equals( this.m_ClientSetting ) )
					{
						return false;
					}
				}
				if( ( ( this.m_GroupSettingList == null ) && ( obj.GroupSettingList != null ) ) || ( ( this.m_GroupSettingList != null ) && ( obj.GroupSettingList == null ) ) )
				{
					return false;
				}
				if( ( this.m_GroupSettingList != null ) && ( obj.GroupSettingList != null ) )
				{
					if( !obj.GroupSettingList.Equals( this.m_GroupSettingList ) )
					{
						return false;
					}
				}
				if( ( ( this.m_IPPAuthSetting == null ) && ( obj.IPPAuthSetting != null ) ) || ( ( this.m_IPPAuthSetting != null ) && ( obj.IPPAuthSetting == null ) ) )
				{
					return false;
				}
				if( ( this.m_IPPAuthSetting != null ) && ( obj.IPPAuthSetting != null ) )
				{
					if( !obj.IPPAuthSetting.Equals( this.m_IPPAuthSetting ) )
					{
						return false;
					}
				}
				// Reached only when each of the four sections is either absent on both sides or
				// equal.
				return true;
			}
			return( false );
		}

        /// <member>
        /// StorageSetting を取得／設定 します。
        /// </member>
        public StorageSetting StorageSetting
        {
            get { return m_StorageSetting; }
            set { m_StorageSetting = value; }
        }

        /// <member>
        /// ClientSetting を取得／設定 します。
        /// </member>
        public ClientSetting ClientSetting
        {
            get { return m_ClientSetting; }
            set { m_ClientSetting = value; }
        }

        /// <member>
        /// GroupSettingList を取得／設定 します。
        /// </member>
        public GroupSettingList GroupSettingList
        {
            get { return m_GroupSettingList; }
            set { m_GroupSettingList = value; }
        }

        /// <member>
        /// IPPAuthSetting を取得／設定 します。
        /// </member>
        public IPPAuthSetting IPPAuthSetting
        {
            get { return m_IPPAuthSetting; }
            set { m_IPPAuthSetting = value; }
        }

	}


}
