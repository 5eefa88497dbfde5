/*
 * Models the response to a start-job confirmation, holding a Result and a DisplayError string.
 * DataModelsBase does the XML work, and XmlDeserialize casts its output back to
 * ResConfirmStartJob. Clone yields a copy whose Result is an independent Result.Clone and whose
 * DisplayError shares the immutable string. Equals checks Result and then DisplayError, and fails
 * at the first field that is null on one side only or compares unequal.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmStartJobNS
{
    /// <summary>
    /// OpenAPI response data model.
    /// </summary>
    public class ResConfirmStartJob : DataModelsBase
    {
        /// <summary>
        /// OpenAPI response data model.
        /// </summary>
        public ResConfirmStartJob()
        {
            // DisplayError is left at its default of null, so both fields of a new instance are
            // null.
            m_Result    = null;
        }

        /// <summary>
        /// Result.
        /// </summary>
        private Result m_Result;
        /// <summary>
        /// Display.
        /// </summary>
        private String m_DisplayError;

        /// <summary>
        /// serialize to xml.
        /// </summary>
        /// <returns></returns>
        public string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// Deserialize from xml.
        /// </summary>
        /// <param name="s">xml</param>
        /// <returns></returns>
        public ResConfirmStartJob XmlDeserialize(string s)
        {
            // If the base returns an object of another type, this cast raises
            // InvalidCastException.
            return (ResConfirmStartJob)base.XmlDeserialize(s);
        }

        /// <summary>
        /// clone
        /// </summary>
        /// <returns>clone</returns>
        public ResConfirmStartJob Clone()
        {
            ResConfirmStartJob t = new ResConfirmStartJob();
            if (m_Result != null)
            {
                // Without a nested copy, changes made to the clone's Result would show in the
                // original.
                t.Result = m_Result.Clone();
            }
            // Assigning shares the string, which is immutable, so no copy is needed.
            t.DisplayError = m_DisplayError;

            return t;
        }

        /// <summary>
        /// Compare with other instance.
        /// </summary>
        /// <param name="obj">instance</param>
        /// <returns>result</returns>
        public bool Equals(ResConfirmStartJob obj)
        {

            if (obj != null)
            {

                if ((m_Result == null && obj.Result != null)
                    || (m_Result != null && obj.Result == null))
                {
                    return false;
                }
                if (m_Result != null && obj.Result != null)
                {
                    if (!obj.Result.Equals(m_Result))
                    {
                        return false;
                    }
                }

                // Two null DisplayError values count as equal, but null against an empty string
                // does not.
                if ((m_DisplayError == null && obj.DisplayError != null)
                    || (m_DisplayError != null && obj.DisplayError == null))
                {
                    return false;
                }
                if (m_DisplayError != null && obj.DisplayError != null)
                {
                    // The comparison is ordinal and case-sensitive.
                    if (!obj.DisplayError.Equals(m_DisplayError))
                    {
                        return false;
                    }
                }

                return true;
            }
            // A null argument is never equal.
            return false;
        }

        /// <summary>
        /// Result.
        /// </summary>
        public Result Result
        {
            get { return m_Result; }
            set{ m_Result = value; }
        }

        /// <summary>
        /// DisplayError.
        /// </summary>
        public String DisplayError
        {
            get { return m_DisplayError; }
            set { m_DisplayError = value; }
        }
    }
}
