/*
 * Carries a single node number string for an application registration, with a copy method and a
 * null-aware value comparison.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevRptExtDisconnectNS
{
    /// <summary>
    /// Marks the class as an anonymous XML schema type, so XmlSerializer treats it as defined
    /// inline within its parent element rather than as a named type.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ApplicationRegistration
    {

        /// <summary>
        /// ノード番号
        /// </summary>
        private string m_Node;

        public ApplicationRegistration()
        {
        }


        /// <summary>
        /// <para>ApplicationRegistrationクラスのオブジェクトをクローンします。</para>
        /// </summary>
        public ApplicationRegistration Clone()
        {
            ApplicationRegistration ret = new ApplicationRegistration();
            // Strings cannot be changed in place, so sharing the same Node reference still leaves
            // the copy independent.
            ret.Node = this.m_Node;

            return ret;
        }

        /// <summary>
        /// <para>ApplicationRegistrationクラスのオブジェクトが指定オブジェクトと
        /// 一致するかどうかを比較して、等価の場合trueを返します。
        /// 引数指定が無い場合には、falseを返します。</para>
        /// </summary>
        /// <param name="obj">比較対象オブジェクト</param>
        /// <returns>true:比較一致 false:比較不一致</returns>
        public bool Equals(ApplicationRegistration obj)
        {
            if (obj != null)
            {
                // A Node that is null on one side only means unequal, while null on both sides
                // counts as equal.
                if ((this.m_Node == null && obj.Node != null)
                    || (this.m_Node != null && obj.Node == null))
                {
                    return false;
                }
                else if (this.m_Node != null
                        && obj.Node != null
                        && (!obj.Node.Equals(this.m_Node)))
                {
                    // When both are present, the match is an ordinal string comparison, so case
                    // and every character must agree.
                    return false;
                }

                return true;
            }
            return false;
        }

        /// <summary>
        /// ノード番号
        /// </summary>
        public string Node
        {
            get { return m_Node; }
            set { m_Node = value; }
        }
    }
}
