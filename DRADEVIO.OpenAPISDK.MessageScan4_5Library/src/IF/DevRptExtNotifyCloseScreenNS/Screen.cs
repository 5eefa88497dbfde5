/*
 * Holds one panel ID string for the close-screen notification. Clone copies the ID into a new
 * Screen, and Equals compares IDs. Strings are immutable, so sharing the reference in the clone
 * still gives an independent copy.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevRptExtNotifyCloseScreenNS
{
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class Screen
    {

        /// <summary>
        /// パネルのID
        /// </summary>
        private string m_ID;

        public Screen()
        {
        }


        /// <summary>
        /// <para>Screenクラスのオブジェクトをクローンします。</para>
        /// </summary>
        public Screen Clone()
        {
            Screen ret = new Screen();
            ret.ID = this.m_ID;

            return ret;
        }

        /// <summary>
        /// <para>Screenクラスのオブジェクトが指定オブジェクトと
        /// 一致するかどうかを比較して、等価の場合trueを返します。
        /// 引数指定が無い場合には、falseを返します。</para>
        /// </summary>
        /// <param name="obj">比較対象オブジェクト</param>
        /// <returns>true:比較一致 false:比較不一致</returns>
        public bool Equals(Screen obj)
        {
            if (obj != null)
            {
                // Two null IDs count as equal and a null against a non-null ID is unequal.
                // Otherwise string.Equals compares ordinally and case-sensitively, so "P1" and
                // "p1" differ.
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

                return true;
            }
            // A null argument always yields false, even when this ID is also null.
            return false;
        }

        /// <summary>
        /// パネルのID
        /// </summary>
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
    }
}
