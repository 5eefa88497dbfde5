using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using System;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.CommonLibrarySettingNS
{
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
