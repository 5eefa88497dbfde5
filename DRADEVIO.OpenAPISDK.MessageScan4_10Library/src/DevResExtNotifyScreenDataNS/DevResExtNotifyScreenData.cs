using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.Common;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using System;
using DRADEVIO.OpenAPISDK.MessageScan4_10Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageScan4_10Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageScan4_10Library.IF.DevResExtNotifyScreenDataNS
{
    /// <summary>
    /// Response to an ExtNotifyScreenData received from an MFP.
    /// </summary>
    public class DevResExtNotifyScreenData : DataModelsBase
    {
        /// <summary>
        /// Both child elements are optional; null means the element is absent from the XML.
        /// </summary>
        FunctionVersion m_FunctionVersion;
        Result m_Result;

        /// <summary>
        /// Creates an object of DevResExtNotifyScreenData.
        /// </summary>
        public DevResExtNotifyScreenData()
        {
            m_FunctionVersion = null;
            m_Result = null;
        }

        /// <summary>
        /// Serializes this class object to an XML string.
        /// </summary>
        /// <returns>String of XML created by serialization</returns>
        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// Deserializes an XML string to this class object.
        /// </summary>
        /// <param name="s">String of XML to deserialize</param>
        /// <returns>This class object</returns>
        public DevResExtNotifyScreenData XmlDeserialize(string s)
        {
            return (DevResExtNotifyScreenData)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Creates a deep copy of this class object.
        /// </summary>
        /// <returns>Copy of this class object</returns>
        public DevResExtNotifyScreenData Clone()
        {
            DevResExtNotifyScreenData o = new DevResExtNotifyScreenData();

            if (null != m_FunctionVersion)
            {
                o.FunctionVersion = m_FunctionVersion.Clone();
            }

            if (null != m_Result)
            {
                o.Result = m_Result.Clone();
            }

            return o;
        }

        /// <summary>
        /// Checks equivalency between this class object and another same type of object.
        /// </summary>
        /// <param name="obj">Object being compared</param>
        /// <returns>true:if equal, false:if not equal</returns>
        public bool Equals(DevResExtNotifyScreenData obj)
        {
            if (null != obj)
            {
                if (null == m_FunctionVersion && null != obj.FunctionVersion ||
                    null != m_FunctionVersion && null == obj.FunctionVersion)
                {
                    return false;
                }
                if (null != m_FunctionVersion && null != obj.FunctionVersion &&
                    !obj.FunctionVersion.Equals(m_FunctionVersion))
                {
                    return false;
                }
                if (null == m_Result && null != obj.Result ||
                    null != m_Result && null == obj.Result)
                {
                    return false;
                }
                if (null != m_Result && null != obj.Result &&
                    !obj.Result.Equals(m_Result))
                {
                    return false;
                }
                return true;
            }
            // A null argument always compares unequal.
            return false;
        }

        /// <summary>
        /// Version information of the API function
        /// Manages the version information of the API function.
        /// </summary>
        public FunctionVersion FunctionVersion
        {
            get { return m_FunctionVersion; }
            set { m_FunctionVersion = value; }
        }

        /// <summary>
        /// Result element of the API function
        /// Manages the results of the API function.
        /// </summary>
        public Result Result
        {
            get { return m_Result; }
            set { m_Result = value; }
        }
    }
}
