/*
 * Groups a job's basic information and its configuration, either of which may be null. Clone
 * creates a new instance and copies each present child through that child's own Clone, leaving
 * absent ones null. Equals compares BasicInformation first, then Configuration. For each, one side
 * null is a mismatch, both null is a match, and otherwise the child's own Equals decides; a null
 * argument yields false.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevRptExtJobStatusNS
{
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class JobInformation
    {

        /// <summary>
        /// ジョブ基本情報
        /// </summary>
        private BasicInformation m_BasicInformation;


        /// <summary>
        /// 設定情報
        /// </summary>
        private Configuration m_Configuration;


        public JobInformation()
        {

            // Both children start null, so a freshly built instance clones to another empty
            // instance and compares equal to it.
            this.m_BasicInformation = null;

            this.m_Configuration = null;


        }


        /// <summary>
        /// JobInformationクラスのオブジェクトをクローンします。
        /// </summary>
        public JobInformation Clone()
        {
            JobInformation ret = new JobInformation();
            // The guards keep Clone from being called on a missing child, which would throw
            // NullReferenceException; a missing child simply stays null in the copy.
            if (m_BasicInformation != null)
            {
                ret.BasicInformation = this.m_BasicInformation.Clone();
            }
            if (m_Configuration != null)
            {
                ret.Configuration = this.m_Configuration.Clone();
            }

            return ret;
        }

        /// <summary>
        /// JobInformationクラスのオブジェクトが指定オブジェクトと
        /// 一致するかどうかを比較して、等価の場合trueを返します。
        /// </summary>
        /// <param name="obj">比較対象オブジェクト</param>
        /// 引数指定が無い場合には、falseを返します。
        /// <returns>true:比較一致 false:比較不一致</returns>
        public bool Equals(JobInformation obj)
        {
            // A null argument falls through to return false. The argument's values are read
            // through properties and this side's through fields; since the properties only pass
            // values through, both sides are compared on the same data.
            if (obj != null)
            {
                if ((this.m_BasicInformation == null && obj.BasicInformation != null)
                    || (this.m_BasicInformation != null && obj.BasicInformation == null))
                {
                    return false;
                }
                else if (this.m_BasicInformation != null
                        && obj.BasicInformation != null
                        && (!obj.BasicInformation.Equals(this.m_BasicInformation)))
                {
                    return false;
                }

                if ((this.m_Configuration == null && obj.Configuration != null)
                    || (this.m_Configuration != null && obj.Configuration == null))
                {
                    return false;
                }
                else if (this.m_Configuration != null
                        && obj.Configuration != null
                        && (!obj.Configuration.Equals(this.m_Configuration)))
                {
                    return false;
                }

                // Reached when both children match or both are null, for example two instances
                // built with the default constructor.
                return true;
            }
            return false;
        }

        /// <summary>
        /// ジョブ基本情報
        /// </summary>
        public BasicInformation BasicInformation
        {
            get { return m_BasicInformation; }
            set { m_BasicInformation = value; }
        }

        /// <summary>
        /// 設定情報
        /// </summary>
        public Configuration Configuration
        {
            get { return m_Configuration; }
            set { m_Configuration = value; }
        }
    }
}
