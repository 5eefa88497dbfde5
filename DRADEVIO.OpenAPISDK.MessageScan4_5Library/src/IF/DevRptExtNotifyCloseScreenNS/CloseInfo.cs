/*
 * Describes a screen close: a reason string plus optional event details. Clone copies the reason
 * reference and clones the event details only when they are present. Equals compares Reason and
 * then EventInfo, treating two nulls as a match and one null as a mismatch, and returns false for
 * a null argument.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevRptExtNotifyCloseScreenNS
{
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class CloseInfo
    {

        /// <summary>
        /// クローズ要因
        /// </summary>
        private string m_Reason;


        /// <summary>
        /// イベントに関する情報
        /// </summary>
        private EventInfo m_EventInfo;


        public CloseInfo()
        {

            // m_Reason is left at its default of null, so both fields start empty and two new
            // instances compare equal.
            this.m_EventInfo = null;


        }


        /// <summary>
        /// CloseInfoクラスのオブジェクトをクローンします。
        /// </summary>
        public CloseInfo Clone()
        {
            CloseInfo ret = new CloseInfo();
            // Reason needs no guard, because assigning a null string just leaves the copy's Reason
            // null. EventInfo does need the null check, since calling Clone on a null reference
            // would throw.
            ret.Reason = this.m_Reason;
            if (m_EventInfo != null)
            {
                ret.EventInfo = this.m_EventInfo.Clone();
            }

            return ret;
        }

        /// <summary>
        /// CloseInfoクラスのオブジェクトが指定オブジェクトと
        /// 一致するかどうかを比較して、等価の場合trueを返します。
        /// </summary>
        /// <param name="obj">比較対象オブジェクト</param>
        /// 引数指定が無い場合には、falseを返します。
        /// <returns>true:比較一致 false:比較不一致</returns>
        public bool Equals(CloseInfo obj)
        {
            if (obj != null)
            {
                // Reason is compared with string.Equals, which is ordinal and case-sensitive; for
                // example, "Timeout" and "timeout" differ and end the comparison with false.
                if ((this.m_Reason == null && obj.Reason != null)
                    || (this.m_Reason != null && obj.Reason == null))
                {
                    return false;
                }
                else if (this.m_Reason != null
                        && obj.Reason != null
                        && (!obj.Reason.Equals(this.m_Reason)))
                {
                    return false;
                }

                // EventInfo is only checked after Reason matches, so a Reason mismatch returns
                // false without examining EventInfo at all.
                if ((this.m_EventInfo == null && obj.EventInfo != null)
                    || (this.m_EventInfo != null && obj.EventInfo == null))
                {
                    return false;
                }
                else if (this.m_EventInfo != null
                        && obj.EventInfo != null
                        && (!obj.EventInfo.Equals(this.m_EventInfo)))
                {
                    return false;
                }

                return true;
            }
            return false;
        }

        /// <summary>
        /// クローズ要因
        /// </summary>
        public string Reason
        {
            get { return m_Reason; }
            set { m_Reason = value; }
        }

        /// <summary>
        /// イベントに関する情報
        /// </summary>
        public EventInfo EventInfo
        {
            get { return m_EventInfo; }
            set { m_EventInfo = value; }
        }
    }
}
