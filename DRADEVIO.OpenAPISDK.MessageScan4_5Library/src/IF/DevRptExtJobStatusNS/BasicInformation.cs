/*
 * Holds a single job ID string, with Clone and a value Equals over that one field.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevRptExtJobStatusNS
{
    /// <summary>
    /// The anonymous type setting has XmlSerializer treat this class as an inline type of its
    /// parent element.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class BasicInformation
    {

        /// <summary>
        /// ジョブのID番号
        /// </summary>
        private string m_JobID;

        public BasicInformation()
        {
        }


        /// <summary>
        /// BasicInformationクラスのオブジェクトをクローンします。
        /// </summary>
        public BasicInformation Clone()
        {
            BasicInformation ret = new BasicInformation();
            // JobID is the only field to copy. The string reference is shared, which does no harm
            // because strings are immutable.
            ret.JobID = this.m_JobID;

            return ret;
        }

        /// <summary>
        /// BasicInformationクラスのオブジェクトが指定オブジェクトと
        /// 一致するかどうかを比較して、等価の場合trueを返します。
        /// </summary>
        /// <param name="obj">比較対象オブジェクト</param>
        /// 引数指定が無い場合には、falseを返します。
        /// <returns>true:比較一致 false:比較不一致</returns>
        public bool Equals(BasicInformation obj)
        {
            if (obj != null)
            {
                // A null JobID matches only another null JobID.
                if ((this.m_JobID == null && obj.JobID != null)
                    || (this.m_JobID != null && obj.JobID == null))
                {
                    return false;
                }
                else if (this.m_JobID != null
                        && obj.JobID != null
                        && (!obj.JobID.Equals(this.m_JobID)))
                {
                    // When both are set but differ, for example "12" against "012", the result is
                    // unequal, because the comparison is on text and not on numeric value.
                    return false;
                }

                return true;
            }
            return false;
        }


        /// <summary>
        /// ジョブのID番号
        /// </summary>
        public string JobID
        {
            get { return m_JobID; }
            set { m_JobID = value; }
        }
    }
}
