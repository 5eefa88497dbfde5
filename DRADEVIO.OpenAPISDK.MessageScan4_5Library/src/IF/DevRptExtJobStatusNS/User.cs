/*
 * Holds a user's ID and name as strings, with a copy method and a typed equality check used by the
 * enclosing message. Clone copies both string references into a new instance, and null values stay
 * null. Equals checks ID before Name and returns false at the first difference.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevRptExtJobStatusNS
{
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class User
    {

        /// <summary>
        /// ユーザーのID
        /// </summary>
        private string m_ID;


        /// <summary>
        /// ユーザーの名前
        /// </summary>
        private string m_Name;

        public User()
        {
        }


        /// <summary>
        /// <para>Userクラスのオブジェクトをクローンします。</para>
        /// </summary>
        public User Clone()
        {
            User ret = new User();
            ret.ID = this.m_ID;
            // Strings are immutable, so the copy and the source cannot affect each other through
            // these shared references.
            ret.Name = this.m_Name;

            return ret;
        }

        /// <summary>
        /// <para>Userクラスのオブジェクトが指定オブジェクトと
        /// 一致するかどうかを比較して、等価の場合trueを返します。
        /// 引数指定が無い場合には、falseを返します。</para>
        /// </summary>
        /// <param name="obj">比較対象オブジェクト</param>
        /// <returns>true:比較一致 false:比較不一致</returns>
        public bool Equals(User obj)
        {
            // Each string is compared in two steps. Exactly one null is a mismatch, and two
            // non-null strings use string.Equals, which is ordinal and case-sensitive. Example:
            // IDs "u1" and "u1" with both Names null returns true, while Names "abc" and "ABC"
            // returns false.
            if (obj != null)
            {
                if ((this.m_ID == null && obj.ID != null)
                    || (this.m_ID != null && obj.ID == null))
                {
                    return false;
                }
                else if (this.m_ID != null
                        && obj.ID != null
                        && (!obj.ID.Equals(this.m_ID)))
                {
                    return false;
                }

                if ((this.m_Name == null && obj.Name != null)
                    || (this.m_Name != null && obj.Name == null))
                {
                    return false;
                }
                else if (this.m_Name != null
                        && obj.Name != null
                        && (!obj.Name.Equals(this.m_Name)))
                {
                    return false;
                }

                return true;
            }
            // A null argument returns false instead of throwing, so a caller can pass a missing
            // User straight in.
            return false;
        }

        /// <summary>
        /// ユーザーのID
        /// </summary>
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        /// <summary>
        /// ユーザーの名前
        /// </summary>
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }
    }
}
