/*
 * Describes one error as two strings, ProcessName and StatusID, plus optional Result and Fault
 * objects. Clone builds a separate copy by calling Result.Clone and Fault.Clone. Equals compares
 * the four fields in order and returns false at the first one that differs. ErrorInfoList uses
 * both methods when it copies, grows, shrinks and compares its array.
 */
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.FaultNS;
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.StatusInfoNS
{
    /// <summary>
    /// 本ライブラリのエラー情報クラス
    /// </summary>
    public class StatusErrorInfo
    {
        /// <summary>
        /// The two string fields start as null by default; the constructor sets only Result and
        /// Fault explicitly. All four fields accept null.
        /// </summary>
        private string m_ProcessName;
        private string m_StatusID;
        private Result m_Result;
        private Fault m_Fault;

        /// <summary>
        /// 本ライブラリのエラー情報クラスの作成
        /// </summary>
        public StatusErrorInfo()
        {
            m_Result = null;
            m_Fault = null;

        }

        /// <summary>
        /// 本ライブラリのエラー情報クラスのコピー
        /// </summary>
        /// <returns>本ライブラリのエラー情報のインスタンス</returns>
        public StatusErrorInfo Clone()
        {
            // Strings are assigned directly, which is enough because .NET strings cannot be
            // changed. Result and Fault get their own Clone only when set; otherwise the copy
            // keeps null.
            StatusErrorInfo value = new StatusErrorInfo();
            value.ProcessName = this.m_ProcessName;
            value.StatusID = this.m_StatusID;
            if (m_Result != null)
            {
                value.Result = m_Result.Clone();
            }
            // Casting to object forces a plain reference test, so no == operator that Fault may
            // define is called here. Equals uses the same cast throughout.
            if ((object)m_Fault != null)
            {
                value.Fault = m_Fault.Clone();
            }

            return value;
        }

        /// <summary>
        /// 本ライブラリのエラー情報クラスの要素が同じかどうか
        /// </summary>
        /// <param name="obj">本ライブラリのエラー情報クラスのインスタンス</param>
        /// <returns>判定結果</returns>
        public bool Equals(StatusErrorInfo obj)
        {
            // A null argument gives false. For each field, null on exactly one side means unequal
            // and null on both sides means equal; otherwise Equals on the argument's value
            // decides. Strings compare by ordinal, case-sensitive value, so "E1" and "e1" differ.
            if (obj != null)
            {
                if ((m_ProcessName == null && obj.ProcessName != null)
                    || (m_ProcessName != null && obj.ProcessName == null))
                {
                    return false;
                }
                else
                {
                    if (m_ProcessName != null && obj.ProcessName != null)
                    {
                        if (!obj.ProcessName.Equals(m_ProcessName))
                        {
                            return false;
                        }
                    }
                }

                if ((m_StatusID == null && obj.StatusID != null)
                    || (m_StatusID != null && obj.StatusID == null))
                {
                    return false;
                }
                else
                {
                    if (m_StatusID != null && obj.StatusID != null)
                    {
                        if (!obj.StatusID.Equals(m_StatusID))
                        {
                            return false;
                        }
                    }
                }

                // What counts as a match for this field is defined entirely by Result.Equals.
                if ((m_Result == null && obj.Result != null)
                    || (m_Result != null && obj.Result == null))
                {
                    return false;
                }
                else
                {
                    if (m_Result != null && obj.Result != null)
                    {
                        if (!obj.Result.Equals(m_Result))
                        {
                            return false;
                        }
                    }
                }

                // The Fault check comes last, so reaching the final return means all four fields
                // matched.
                if (((object)m_Fault == null && (object)obj.Fault != null)
                    || ((object)m_Fault != null && (object)obj.Fault == null))
                {
                    return false;
                }
                else
                {
                    if ((object)m_Fault != null && (object)obj.Fault != null)
                    {
                        if (!obj.Fault.Equals(m_Fault))
                        {
                            return false;
                        }
                    }
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// ProcessName　プロパティ
        /// </summary>
        public string ProcessName
        {
            set
            {
                m_ProcessName = value;
            }
            get
            {
                return m_ProcessName;
            }
        }

        /// <summary>
        /// StatusID　プロパティ
        /// </summary>
        public string StatusID
        {
            set
            {
                m_StatusID = value;
            }
            get
            {
                return m_StatusID;
            }
        }

        /// <summary>
        /// Result　プロパティ
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ResultNS.Result Result
        {
            // The Result and Fault setters keep the given object itself, so changes made through
            // another reference show here as well. Use Clone to get a separate copy.
            set
            {
                m_Result = value;
            }
            get
            {
                return m_Result;
            }
        }

        /// <summary>
        /// Fault　プロパティ
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.FaultNS.Fault Fault
        {
            set
            {
                m_Fault = value;
            }
            get
            {
                return m_Fault;
            }
        }

    }
}
