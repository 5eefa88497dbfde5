/*
 * Holds the ID of the settings source for the close-screen notification; its field comment allows
 * an application-managed file as well as features. Clone copies the ID into a new Source, and
 * Equals compares the IDs.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevRptExtNotifyCloseScreenNS
{
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class Source
    {

        /// <summary>
        /// 設定ファイル（featuresのでなくアプリケーションが独自で管理しているものでも可）
        /// </summary>
        private string m_ID;

        public Source()
        {
        }


        /// <summary>
        /// <para>Sourceクラスのオブジェクトをクローンします。</para>
        /// </summary>
        public Source Clone()
        {
            Source ret = new Source();
            ret.ID = this.m_ID;

            return ret;
        }

        /// <summary>
        /// <para>Sourceクラスのオブジェクトが指定オブジェクトと
        /// 一致するかどうかを比較して、等価の場合trueを返します。
        /// 引数指定が無い場合には、falseを返します。</para>
        /// </summary>
        /// <param name="obj">比較対象オブジェクト</param>
        /// <returns>true:比較一致 false:比較不一致</returns>
        public bool Equals(Source obj)
        {
            if (obj != null)
            {
                // Both null is a match, one null is a mismatch, and two values are compared
                // ordinally and case-sensitively, so "cfg" and "CFG" are unequal.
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
            // A null argument always gives false, whatever this ID holds.
            return false;
        }

        /// <summary>
        /// 設定ファイル（featuresのでなくアプリケーションが独自で管理しているものでも可）
        /// </summary>
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
    }
}
