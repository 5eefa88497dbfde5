using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using System;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.CommonLibrarySettingNS
{
    /// <summary>
    /// Common Library Configuration
    /// </summary>
    public class CommonLibrarySetting : CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// Log output information
        /// </summary>
        private LogInfo m_LogInfo;


        /// <summary>
        /// Default constructor
        /// </summary>
        public CommonLibrarySetting()
        {
            // A null LogInfo survives Clone and Equals as null, and a null never equals a set
            // LogInfo.
            m_LogInfo = null;
        }

        /// <summary>
        /// Create XML string
        /// Serialize object
        /// </summary>
        /// <returns>XML serialized character string</returns>
        /// <exception cref="CommonLibrary.Facade.SdkRuntimeException">
        /// <para>ID:0xD9001 Failed to  create  XML character string</para>
        /// </exception>
        public string XmlSerialize()
        {
            // This delegates to DataModelsBase, which reports failure as SdkRuntimeException.
            return base.XmlSerialize();
        }

        /// <summary>
        /// Create an object from an XML string
        /// Deserialize object
        /// </summary>
        /// <param name="argument">XML-deserialized character string</param>
        /// <returns>Common library configuration</returns>
        /// <exception cref="CommonLibrary.Facade.SdkRuntimeException">
        /// <para>ID:0xDA001 Failed to generate object from XML string</para>
        /// </exception>
        public CommonLibrarySetting XmlDeserialize(string argument)
        {
            // The cast assumes the base deserializes into this runtime type.
            return (CommonLibrarySetting)base.XmlDeserialize(argument);
        }

        /// <summary>
        /// Clone
        /// Create a clone of the settings information object 
        /// </summary>
        /// <returns>Setting information clone</returns>
        public CommonLibrarySetting Clone()
        {
            // Only LogInfo is copied, and it is cloned so the copy owns its own instance.
            CommonLibrarySetting obj = new CommonLibrarySetting();
            if (m_LogInfo != null)
            {
                obj.LogInfo = this.m_LogInfo.Clone();
            }
            return obj;
        }

        /// <summary>
        /// Contents of the method comparing the equality of the object / User authentication information
        /// </summary>
        /// <param name="obj">Setting information object to perform equivalence comparison</param>
        /// <returns>The result of equivalence comparison true: Equivalent false: Not equivalent</returns>
        public bool Equals(CommonLibrarySetting obj)
        {
            if (null != obj)
            {
                if (m_LogInfo == null && obj.LogInfo != null
                       || m_LogInfo != null && obj.LogInfo == null)
                {
                    return false;
                }

                if (m_LogInfo != null && obj.LogInfo != null
                        && !obj.LogInfo.Equals(m_LogInfo))
                {
                    return false;
                }

                return true;
            }
            return false;
        }

        /// <summary>
        /// Log output information
        /// </summary>
        public LogInfo LogInfo
        {
            get { return m_LogInfo; }
            set { m_LogInfo = value; }
        }
    }
}
