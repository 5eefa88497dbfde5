/*
 * Holds four strings (status, scan event, result information and stopped state); Clone copies all
 * four and Equals compares them field by field. The strings are kept exactly as given, with no
 * parsing or range checks. Any text, including null, is therefore accepted and carried through
 * unchanged.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevRptExtJobStatusNS
{
    /// <summary>
    /// The anonymous-type flag makes XmlSerializer describe this class inline within its parent
    /// element.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class Configuration
    {

        /// <summary>
        /// ステータス
        /// </summary>
        private string m_Status;


        /// <summary>
        /// スキャン処理状態
        /// </summary>
        private string m_ScanEvent;


        /// <summary>
        /// 結果情報
        /// </summary>
        private string m_ResultInformation;


        /// <summary>
        /// 停止情報
        /// </summary>
        private string m_StoppedState;

        /// <summary>
        /// All four fields start null.
        /// </summary>
        public Configuration()
        {
        }


        /// <summary>
        /// <para>Configurationクラスのオブジェクトをクローンします。</para>
        /// </summary>
        public Configuration Clone()
        {
            Configuration ret = new Configuration();
            // Each field is copied by reference, but a string cannot change in place, so the copy
            // is independent. A field added later must also be copied here, or clones will lose
            // it.
            ret.Status = this.m_Status;
            ret.ScanEvent = this.m_ScanEvent;
            ret.ResultInformation = this.m_ResultInformation;
            ret.StoppedState = this.m_StoppedState;

            return ret;
        }

        /// <summary>
        /// <para>Configurationクラスのオブジェクトが指定オブジェクトと
        /// 一致するかどうかを比較して、等価の場合trueを返します。
        /// 引数指定が無い場合には、falseを返します。</para>
        /// </summary>
        /// <param name="obj">比較対象オブジェクト</param>
        /// <returns>true:比較一致 false:比較不一致</returns>
        public bool Equals(Configuration obj)
        {
            if (obj != null)
            {
                // Fields are checked in a fixed order: Status, ScanEvent, ResultInformation,
                // StoppedState. The first difference returns false without looking further.
                if ((this.m_Status == null && obj.Status != null)
                    || (this.m_Status != null && obj.Status == null))
                {
                    return false;
                }
                else if (this.m_Status != null
                        && obj.Status != null
                        && (!obj.Status.Equals(this.m_Status)))
                {
                    return false;
                }

                // For example, Status "A" on both sides passes, then ScanEvent null here against
                // "B" there returns false at this check.
                if ((this.m_ScanEvent == null && obj.ScanEvent != null)
                    || (this.m_ScanEvent != null && obj.ScanEvent == null))
                {
                    return false;
                }
                else if (this.m_ScanEvent != null
                        && obj.ScanEvent != null
                        && (!obj.ScanEvent.Equals(this.m_ScanEvent)))
                {
                    return false;
                }

                // Each pair follows the same rule: both null is a match, one null is not, and two
                // values must be equal by ordinal comparison.
                if ((this.m_ResultInformation == null && obj.ResultInformation != null)
                    || (this.m_ResultInformation != null && obj.ResultInformation == null))
                {
                    return false;
                }
                else if (this.m_ResultInformation != null
                        && obj.ResultInformation != null
                        && (!obj.ResultInformation.Equals(this.m_ResultInformation)))
                {
                    return false;
                }

                // StoppedState is the last field compared, so passing it means all four fields
                // match.
                if ((this.m_StoppedState == null && obj.StoppedState != null)
                    || (this.m_StoppedState != null && obj.StoppedState == null))
                {
                    return false;
                }
                else if (this.m_StoppedState != null
                        && obj.StoppedState != null
                        && (!obj.StoppedState.Equals(this.m_StoppedState)))
                {
                    return false;
                }

                return true;
            }
            return false;
        }


        /// <summary>
        /// ステータス
        /// </summary>
        public string Status
        {
            get { return m_Status; }
            set { m_Status = value; }
        }


        /// <summary>
        /// スキャン処理状態
        /// </summary>
        public string ScanEvent
        {
            get { return m_ScanEvent; }
            set { m_ScanEvent = value; }
        }


        /// <summary>
        /// 結果情報
        /// </summary>
        public string ResultInformation
        {
            get { return m_ResultInformation; }
            set { m_ResultInformation = value; }
        }


        /// <summary>
        /// 停止情報
        /// </summary>
        public string StoppedState
        {
            get { return m_StoppedState; }
            set { m_StoppedState = value; }
        }
    }
}
