/*
 * Holds an Address and an AddressType string for one group entry. GroupSettingList keeps these in
 * an array, clones each one on Add, Clone and RemoveAt, and compares them with this Equals.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.UbiquitousPrintSettingNS
{
	///----------------------------------------------------------------------
	///<class name="GroupSettingInfo">
	///クラス定義   
	///</class>
	///----------------------------------------------------------------------
	public class GroupSettingInfo
    {
        ///<member>
        ///Address
        ///</member>
        private string m_Address;

        ///<member>
        ///AddressType
        ///</member>
        private string m_AddressType;

        ///<summary>
        ///コンストラクタ
        ///</summary>
        public GroupSettingInfo()
		{
    	}

        ///<summary>
        ///クローンの作成
        ///</summary>
        ///<returns>GroupSettingInfoクラスのインスタンス</returns>
        public GroupSettingInfo Clone()
		{
   			// The copy shares the two immutable strings, so it can be stored and edited apart from
   			// this object; the list depends on this whenever it clones entries.
   			GroupSettingInfo retObj = new GroupSettingInfo();

			retObj.Address = this.m_Address;
			retObj.AddressType = this.m_AddressType;
   			return retObj;
		}


        ///<summary>
        ///クラスの比較
        ///</summary>
        ///<param name="obj">比較対象のインスタンス</param>
        ///<returns>true = 同一 false = 異なる</returns>
        public Boolean Equals( GroupSettingInfo obj)
		{
			// Returns false for null. Address is checked before AddressType, and each passes when
			// both sides are null or both hold ordinally equal strings.
			if( obj != null )
			{
				if( ( ( this.m_Address == null ) && ( obj.Address != null ) ) || ( ( this.m_Address != null ) && ( obj.Address == null ) ) )
				{
					return false;
				}
				if( ( this.m_Address != null ) && ( obj.Address != null ) )
				{
					if( !obj.Address.Equals( this.m_Address ) )
					{
						return false;
					}
				}
				// Case matters here too: AddressType values "A" and "a" make the two objects
				// unequal.
				if( ( ( this.m_AddressType == null ) && ( obj.AddressType != null ) ) || ( ( this.m_AddressType != null ) && ( obj.AddressType == null ) ) )
				{
					return false;
				}
				if( ( this.m_AddressType != null ) && ( obj.AddressType != null ) )
				{
					if( !obj.AddressType.Equals( this.m_AddressType ) )
					{
						return false;
					}
				}
				return true;
			}
			return( false );
		}

        /// <member>
        /// Address を取得／設定 します。
        /// </member>
        public string Address
        {
            get { return m_Address; }
            set { m_Address = value; }
        }

        /// <member>
        /// AddressType を取得／設定 します。
        /// </member>
        public string AddressType
        {
            get { return m_AddressType; }
            set { m_AddressType = value; }
        }

	}
}
