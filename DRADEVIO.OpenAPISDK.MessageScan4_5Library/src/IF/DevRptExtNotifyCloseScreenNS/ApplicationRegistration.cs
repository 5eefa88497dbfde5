/*
 * Carries a node value as a string for the close-screen notification message, with a copy method
 * and a typed equality check. Clone copies the string reference into a new instance. Equals
 * returns true only when both nodes are null or both hold the same characters.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevRptExtNotifyCloseScreenNS
{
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
            // Node is kept as text rather than parsed, so "01" and "1" are different values both
            // here and in Equals.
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
                // A null Node on one side and a non-null Node on the other returns false; two null
                // Nodes pass as equal.
                if ((this.m_Node == null && obj.Node != null)
                    || (this.m_Node != null && obj.Node == null))
                {
                    return false;
                }
                else if (this.m_Node != null
                        && obj.Node != null
                        && (!obj.Node.Equals(this.m_Node)))
                {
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
