/*
 * Models a close-screen response that holds a Result and a DisplayError string. XML text is
 * produced and read through DataModelsBase. Clone deep-copies the Result through Result.Clone and
 * assigns the string. Equals checks Result first and then DisplayError, and returns false at the
 * first field that is null on only one side or differs.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResCloseScreenNS
{
    /// <summary>
    /// OpenAPI response data model.
    /// </summary>
    public class ResCloseScreen : DataModelsBase
    {
        /// <summary>
        /// OpenAPI response data model.
        /// </summary>
        public ResCloseScreen()
        {
            // Only Result is reset explicitly. DisplayError is null by default, so both fields of
            // a new instance are null.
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
        public ResCloseScreen XmlDeserialize(string s)
        {
            // The cast turns the base result into this type and throws InvalidCastException if the
            // base returns a different type.
            return (ResCloseScreen)base.XmlDeserialize(s);
        }

        /// <summary>
        /// clone
        /// </summary>
        /// <returns>clone</returns>
        public ResCloseScreen Clone()
        {
            ResCloseScreen t = new ResCloseScreen();
            if (m_Result != null)
            {
                // A nested copy keeps edits to the clone's Result from changing the original's.
                t.Result = m_Result.Clone();
            }
            // Strings are immutable, so assigning the reference is enough.
            t.DisplayError = m_DisplayError;

            return t;
        }

        /// <summary>
        /// Compare with other instance.
        /// </summary>
        /// <param name="obj">instance</param>
        /// <returns>result</returns>
        public bool Equals(ResCloseScreen obj)
        {

            if (obj != null)
            {

                // A Result that is null on exactly one side is a mismatch. Null on both sides
                // moves on to the DisplayError check.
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

                if ((m_DisplayError == null && obj.DisplayError != null)
                    || (m_DisplayError != null && obj.DisplayError == null))
                {
                    return false;
                }
                if (m_DisplayError != null && obj.DisplayError != null)
                {
                    // The comparison is ordinal and case-sensitive, so "Error" and "error" are
                    // unequal.
                    if (!obj.DisplayError.Equals(m_DisplayError))
                    {
                        return false;
                    }
                }

                return true;
            }
            // A null argument never matches.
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
