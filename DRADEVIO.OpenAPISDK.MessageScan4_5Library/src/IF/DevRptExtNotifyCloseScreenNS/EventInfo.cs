/*
 * Holds the panel (Screen) and settings-file (Source) parts of a close-screen notification as two
 * optional, XML-serializable children, with a deep Clone and a field-by-field Equals. Clone builds
 * a fresh EventInfo and clones each child only when it is present, so the copy shares no Screen or
 * Source object with the original. Equals treats two missing children as matching and a missing
 * child against a present one as a mismatch. Otherwise it defers to the child's own Equals, which
 * compares its ID string.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevRptExtNotifyCloseScreenNS
{
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class EventInfo
    {

        /// <summary>
        /// パネルの情報
        /// </summary>
        private Screen m_Screen;


        /// <summary>
        /// 設定ファイル（features）の情報
        /// </summary>
        private Source m_Source;


        public EventInfo()
        {

            // Both children start null, which Clone and Equals treat as "absent" rather than as an
            // error.
            this.m_Screen = null;

            this.m_Source = null;


        }


        /// <summary>
        /// EventInfoクラスのオブジェクトをクローンします。
        /// </summary>
        public EventInfo Clone()
        {
            EventInfo ret = new EventInfo();
            // Null children are left null on the copy instead of cloned, since calling Clone on
            // null would throw.
            if (m_Screen != null)
            {
                ret.Screen = this.m_Screen.Clone();
            }
            if (m_Source != null)
            {
                ret.Source = this.m_Source.Clone();
            }

            return ret;
        }

        /// <summary>
        /// EventInfoクラスのオブジェクトが指定オブジェクトと
        /// 一致するかどうかを比較して、等価の場合trueを返します。
        /// 引数指定が無い場合には、falseを返します。
        /// </summary>
        /// <param name="obj">比較対象オブジェクト</param>
        /// <returns>true:比較一致 false:比較不一致</returns>
        public bool Equals(EventInfo obj)
        {
            if (obj != null)
            {
                // Example: this Screen null and obj.Screen with ID "A" returns false here; both
                // null falls through to the Source check.
                if ((this.m_Screen == null && obj.Screen != null)
                    || (this.m_Screen != null && obj.Screen == null))
                {
                    return false;
                }
                else if (this.m_Screen != null
                        && obj.Screen != null
                        && (!obj.Screen.Equals(this.m_Screen)))
                {
                    return false;
                }

                if ((this.m_Source == null && obj.Source != null)
                    || (this.m_Source != null && obj.Source == null))
                {
                    return false;
                }
                else if (this.m_Source != null
                        && obj.Source != null
                        && (!obj.Source.Equals(this.m_Source)))
                {
                    return false;
                }

                return true;
            }
            // A null argument always gives false, even when both children of this instance are
            // null.
            return false;
        }

        /// <summary>
        /// パネルの情報
        /// </summary>
        public Screen Screen
        {
            get { return m_Screen; }
            set { m_Screen = value; }
        }

        /// <summary>
        /// 設定ファイル（features）の情報
        /// </summary>
        public Source Source
        {
            get { return m_Source; }
            set { m_Source = value; }
        }
    }
}
