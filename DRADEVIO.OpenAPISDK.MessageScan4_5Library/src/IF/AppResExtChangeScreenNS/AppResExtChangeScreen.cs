/*
 * Carries a FunctionVersion and a Result as an OpenAPI response message, both null until set.
 * XmlSerialize and XmlDeserialize hand the conversion to DataModelsBase, and the deserialized
 * object is cast back to this type. Clone builds a new instance and copies each non-null member
 * through that member's own Clone, so the copy shares neither object with the source. Equals
 * decides on Result alone.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppResExtChangeScreenNS
{
    /// <summary>
    /// OpenAPI response data model.
    /// </summary>
    public class AppResExtChangeScreen : DataModelsBase
    {
        /// <summary>
        /// FunctionVersion (version information the message carries)
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;

        /// <summary>
        /// FunctionVersion
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get { return m_FunctionVersion; }
            set { m_FunctionVersion = value; }
        }

        /// <summary>
        /// OpenAPI response data model.
        /// </summary>
        public AppResExtChangeScreen()
        {
            // Only m_Result is assigned here; m_FunctionVersion keeps the default null of a field,
            // so a new response carries neither a version nor a result.
            m_Result    = null;
        }

        /// <summary>
        /// Result.
        /// </summary>
        private Result m_Result;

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
        public AppResExtChangeScreen XmlDeserialize(string s)
        {
            return (AppResExtChangeScreen)base.XmlDeserialize(s);
        }

        /// <summary>
        /// clone
        /// </summary>
        /// <returns>clone</returns>
        public AppResExtChangeScreen Clone()
        {
            AppResExtChangeScreen t = new AppResExtChangeScreen();
            // A null member is left null in the copy, because calling Clone on null would throw a
            // NullReferenceException.
            if (m_FunctionVersion != null)
            {
                t.FunctionVersion = m_FunctionVersion.Clone();
            }
            if (m_Result != null)
            {
                t.Result = m_Result.Clone();
            }

            return t;
        }

        /// <summary>
        /// Compare with other instance.
        /// </summary>
        /// <param name="obj">instance</param>
        /// <returns>result</returns>
        public bool Equals(AppResExtChangeScreen obj)
        {

            if (obj != null)
            {

                // If exactly one side is null, the responses are unequal. If both are null, the
                // Result check passes and the method returns true. FunctionVersion is not
                // compared, so responses that differ only in version compare equal.
                if ((m_Result == null && obj.Result != null)
                    || (m_Result != null && obj.Result == null))
                {
                    return false;
                }
                if (m_Result != null && obj.Result != null)
                {
                    // Equals is called on the other instance's Result with this instance's Result
                    // as the argument.
                    if (!obj.Result.Equals(m_Result))
                    {
                        return false;
                    }
                }

                return true;
            }
            // A null argument is never equal to this instance.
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
    }
}
