/*
 * Holds four optional string values describing a user's contact details, with a constructor that
 * sets all of them at once. Clone assigns the backing fields of a new instance. Equals compares
 * the four values in declaration order and stops at the first one that differs. Values are stored
 * as text with no format checks, so InternalNumber keeps any leading zeros or separators exactly
 * as given.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.UserContactNS
{
	///----------------------------------------------------------------------
	///<class name="UserContact">
	///クラス定義   
	///</class>
	///----------------------------------------------------------------------
	public class UserContact
    {
        ///<member>
        ///Contact
        ///</member>
        private string m_Contact;

        ///<member>
        ///InternalNumber
        ///</member>
        private string m_InternalNumber;

        ///<member>
        ///Location
        ///</member>
        private string m_Location;

        ///<member>
        ///Name
        ///</member>
        private string m_Name;

        ///<summary>
        ///コンストラクタ
        ///</summary>
        public UserContact()
		{
    	}

        ///<summary>
        ///コンストラクタ
        ///</summary>
        ///<param name="contact">Contact</param>
        ///<param name="internalNumber">InternalNumber</param>
        ///<param name="location">Location</param>
        ///<param name="name">Name</param>
        public UserContact(
				  string contact
				 ,string internalNumber
				 ,string location
				 ,string name
			)
		{

			// Arguments are stored in parameter order with no checks. Since all four are strings,
			// a call that swaps two of them still compiles.
			this.m_Contact = contact;
			this.m_InternalNumber = internalNumber;
			this.m_Location = location;
			this.m_Name = name;
		}

        ///<summary>
        ///クローンの作成
        ///</summary>
        ///<returns>UserContactクラスのインスタンス</returns>
        public UserContact Clone()
		{
   			UserContact retObj = new UserContact();

			// Copying string references is enough, as strings are immutable.
			retObj.m_Contact = this.m_Contact;
			retObj.m_InternalNumber = this.m_InternalNumber;
			retObj.m_Location = this.m_Location;
			retObj.m_Name = this.m_Name;
   			return retObj;
		}


        ///<summary>
        ///クラスの比較
        ///</summary>
        ///<param name="obj">比較対象のインスタンス</param>
        ///<returns>true = 同一 false = 異なる</returns>
        public Boolean Equals( UserContact obj)
		{
			// A null argument is never equal. There is no reference shortcut, so equality depends
			// only on the four values.
			if( obj != null )
			{
				// One side null and the other set means unequal. For example, Contact null against
				// an empty string returns false, because empty and null are kept distinct.
				if( ( ( this.m_Contact == null ) && ( obj.Contact != null ) ) || ( ( this.m_Contact != null ) && ( obj.Contact == null ) ) )
				{
					return false;
				}
				if( ( this.m_Contact != null ) && ( obj.Contact != null ) )
				{
					if( !obj.Contact.Equals( this.m_Contact ) )
					{
						return false;
					}
				}
				if( ( ( this.m_InternalNumber == null ) && ( obj.InternalNumber != null ) ) || ( ( this.m_InternalNumber != null ) && ( obj.InternalNumber == null ) ) )
				{
					return false;
				}
				if( ( this.m_InternalNumber != null ) && ( obj.InternalNumber != null ) )
				{
					// The comparison is ordinal, so "0123" and "123" are unequal.
					if( !obj.InternalNumber.Equals( this.m_InternalNumber ) )
					{
						return false;
					}
				}
				if( ( ( this.m_Location == null ) && ( obj.Location != null ) ) || ( ( this.m_Location != null ) && ( obj.Location == null ) ) )
				{
					return false;
				}
				if( ( this.m_Location != null ) && ( obj.Location != null ) )
				{
					if( !obj.Location.Equals( this.m_Location ) )
					{
						return false;
					}
				}
				// Name is checked last, and only after the other three agreed.
				if( ( ( this.m_Name == null ) && ( obj.Name != null ) ) || ( ( this.m_Name != null ) && ( obj.Name == null ) ) )
				{
					return false;
				}
				if( ( this.m_Name != null ) && ( obj.Name != null ) )
				{
					// Letter case matters here, so names that differ only in capitalisation are
					// unequal.
					if( !obj.Name.Equals( this.m_Name ) )
					{
						return false;
					}
				}
				// All four values matched.
				return true;
			}
			return( false );
		}

        /// <member>
        /// Contact を取得／設定 します。
        /// </member>
        public string Contact
        {
            get { return m_Contact; }
            set { m_Contact = value; }
        }

        /// <member>
        /// InternalNumber を取得／設定 します。
        /// </member>
        public string InternalNumber
        {
            get { return m_InternalNumber; }
            set { m_InternalNumber = value; }
        }

        /// <member>
        /// Location を取得／設定 します。
        /// </member>
        public string Location
        {
            get { return m_Location; }
            set { m_Location = value; }
        }

        /// <member>
        /// Name を取得／設定 します。
        /// </member>
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

	}
}
