using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.CommonLibrarySettingNS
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

    /// <summary>
    /// Log output information
    /// </summary>
    public class LogInfo
    {
        /// <summary>
        /// Output type of askApi
        /// </summary>
        /// <remarks> None = 0, Console = 1, File = 2, ConsoleFile = 3</remarks>
        private int m_OutputType;

        /// <summary>
        /// Output folder of askApi
        /// </summary>
        private string m_OutputFolder;

        /// <summary>
        /// Log file and maximum file size (MB)
        /// </summary>
        private int m_MaxSize;

        /// <summary>
        /// Default constructor
        /// </summary>
        public LogInfo()
        {
            // The default maximum size is 10 (0xa), in MB as the field comment states. OutputType
            // defaults to 0, which the remarks list as None.
            m_MaxSize = 0xa;
        }

        /// <summary>
        /// Clone
        /// Create a clone of the setting information object 
        /// </summary>
        /// <returns>Setting information clone</returns>
        public LogInfo Clone()
        {
            LogInfo obj = new LogInfo();
            // Every field is a value type or a string, so field-by-field copying gives an
            // independent object.
            obj.OutputType = this.m_OutputType;
            obj.OutputFolder = this.m_OutputFolder;
            obj.MaxSize = this.m_MaxSize;
            return obj;
        }

        /// <summary>
        /// Contents of the method comparing the equality of the object / User authentication information
        /// </summary>
        /// <param name="obj">Setting information object to perform equivalence comparison</param>
        /// <returns>The result of equivalence comparison true: Equivalent false: Not equivalent</returns>
        public bool Equals(LogInfo obj)
        {
            // A null argument returns false.
            if (null != obj)
            {
                // The ints are compared by value. OutputFolder follows the null-equals-only-null
                // rule with ordinal string comparison.
                if (!obj.OutputType.Equals(this.m_OutputType))
                {
                    return false;
                }

                if (this.m_OutputFolder == null && obj.OutputFolder != null
                || m_OutputFolder != null && obj.OutputFolder == null)
                {
                    return false;
                }
                else if (this.m_OutputFolder != null && obj.OutputFolder != null
                        && !obj.OutputFolder.Equals(this.m_OutputFolder))
                {
                    return false;
                }

                if (!obj.MaxSize.Equals(this.m_MaxSize))
                {
                    return false;
                }


                return true;
            }
            return false;
        }

        /// <summary>
        /// Output type of askApi
        /// </summary>
        /// <remarks> None = 0, Console = 1, File = 2, ConsoleFile = 3</remarks>
        public int OutputType
        {
            get { return m_OutputType; }
            set { m_OutputType = value; }
        }

        /// <summary>
        /// Output folder of askApi
        /// </summary>
        public string OutputFolder
        {
            get { return m_OutputFolder; }
            set { m_OutputFolder = value; }
        }

        /// <summary>
        /// Log file and maximum file size (MB)
        /// </summary>
        public int MaxSize
        {
            get { return m_MaxSize; }
            set { m_MaxSize = value; }
        }
    }
}
