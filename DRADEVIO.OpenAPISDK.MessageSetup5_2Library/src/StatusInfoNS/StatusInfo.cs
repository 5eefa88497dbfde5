/*
 * Carries an overall status string and an optional ErrorInfoList as an XML-serializable data model
 * built on DataModelsBase. The serialize and deserialize methods pass straight to the base class,
 * and the deserialize method casts its result back to StatusInfo. Clone copies the status string
 * and deep-copies the error list through ErrorInfoList.Clone. Equals compares both members with
 * the same null rules as the other models here.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

/// <summary>
/// 管理情報
/// </summary>
namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.StatusInfoNS
{
    /// <summary>
    /// STATUSINFO

    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class StatusInfo : DataModelsBase
    {

        /// <summary>
        /// 全体ステータス
        /// </summary>
        private string m_TotalStatus;


        /// <summary>
        /// エラー情報リスト
        /// </summary>
        private ErrorInfoList m_ErrorInfoList;


        /// <summary>
        /// The error list starts as null, so Equals treats a new instance as different from one
        /// whose list is empty.
        /// </summary>
        public StatusInfo()
        {

            this.m_ErrorInfoList = null;


        }



        /// <summary>
        /// クラスのXmlシリアライズ処理
        /// </summary>
        /// <returns>Xml形式の文字列</returns>
        public string XmlSerialize()
        {
            return base.XmlSerialize();
        }



        /// <summary>
        /// クラスのXmlデシリアライズ処理
        /// </summary>
        /// <param name="s">Xml文字列</param>
        /// <returns>デシリアライズしたオブジェクト</returns>
        public StatusInfo XmlDeserialize(string s)
        {
            // Throws InvalidCastException if the base method returns an object that is not a
            // StatusInfo.
            return (StatusInfo)base.XmlDeserialize(s);
        }



        /// <summary>
        /// <para>オブジェクトをクローンします。</para>
        /// </summary>
        public StatusInfo Clone()
        {
            StatusInfo ret = new StatusInfo();
            ret.TotalStatus = this.m_TotalStatus;
            // A null list stays null in the copy, which keeps the copy equal to the source.
            if (m_ErrorInfoList != null)
            {
                ret.ErrorInfoList = this.m_ErrorInfoList.Clone();
            }

            return ret;
        }

        /// <summary>
        /// <para>オブジェクトの比較確認を行います。
        /// 引数指定が無い場合には、falseを返します。</para>
        /// </summary>
        /// <param name="obj">比較対象オブジェクト</param>
        /// <returns>true:比較一致 false:比較不一致</returns>
        public bool Equals(StatusInfo obj)
        {
            if (null != obj)
            {
                // Null on one side only is a mismatch, and null on both sides passes.
                if ((this.m_TotalStatus == null && obj.TotalStatus != null)
                    || (this.m_TotalStatus != null && obj.TotalStatus == null))
                {
                    return false;
                }
                else if (this.m_TotalStatus != null
                        && obj.TotalStatus != null
                        && (!obj.TotalStatus.Equals(this.m_TotalStatus)))
                {
                    return false;
                }

                // List equality is delegated to ErrorInfoList.Equals, which is order-sensitive and
                // tells null apart from empty.
                if ((this.m_ErrorInfoList == null && obj.ErrorInfoList != null)
                    || (this.m_ErrorInfoList != null && obj.ErrorInfoList == null))
                {
                    return false;
                }
                else if (this.m_ErrorInfoList != null
                        && obj.ErrorInfoList != null
                        && (!obj.ErrorInfoList.Equals(this.m_ErrorInfoList)))
                {
                    return false;
                }

                return true;
            }
            // A null argument always gives false.
            return false;
        }

        public string TotalStatus
        {
            get { return m_TotalStatus; }
            set { m_TotalStatus = value; }
        }


        /// <summary>
        /// The setter stores the list by reference, so later Add or RemoveAt calls on it through
        /// another reference show here.
        /// </summary>
        public ErrorInfoList ErrorInfoList
        {
            get { return m_ErrorInfoList; }
            set { m_ErrorInfoList = value; }
        }


    }

}
