using System;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.CommonLibrarySettingNS
{
	/// <summary>
	/// Device common LibrarySetting. 
	/// </summary>
	public class CommonLibrarySetting : DataModelsBase
	{
		/// <summary>
		/// var for LogInfo. 
		/// </summary>
		private LogInfo m_LogInfo;
		/// <summary>
		/// CommonLibrarySetting Constructor. 
		/// </summary>
		public CommonLibrarySetting()
		{
			// Null means no log setting; Clone keeps the null and Equals only matches another
			// null.
			m_LogInfo = null;
		}

        /// <summary>
        /// Serialize to XML. 
        /// </summary>
        /// <returns>XML</returns>
        public string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// Deserialize from XML. 
        /// </summary>
        /// <param name="s">XML</param>
        /// <returns>CommonLibrarySetting</returns>
        public CommonLibrarySetting XmlDeserialize(string s)
        {
            return (CommonLibrarySetting)base.XmlDeserialize(s);
        }

		/// <summary>
		/// copy this class. 
		/// </summary>
        /// <returns>copied instance</returns>
        public CommonLibrarySetting Clone()
		{
			CommonLibrarySetting copyInstance = new CommonLibrarySetting();
			if(this.m_LogInfo != null)
			{
				// LogInfo is cloned, so the copy owns its own log settings.
				copyInstance.LogInfo = this.m_LogInfo.Clone();
			}
			return copyInstance;
		}

		/// <summary>
		/// Compare with any CommonLibrarySetting instance. 
		/// </summary>
		/// <param name="obj">target instance</param>
		/// <returns>result of compare</returns>
        public bool Equals(CommonLibrarySetting obj)
		{
			if(obj != null)
			{
                //LogInfo
                if (this.m_LogInfo == null && obj.LogInfo != null || this.m_LogInfo != null && obj.LogInfo == null)
                { 
                    return false; 
                }
                if (this.m_LogInfo != null && obj.LogInfo != null)
                {
                    if (!obj.LogInfo.Equals(this.m_LogInfo)) { return false; }
                }
				return true;
			}
			return false;
		}
		/// <summary>
		/// Gets or sets LogInfo. 
		/// </summary>
		public LogInfo LogInfo
		{
			get { return this.m_LogInfo; }
			set { this.m_LogInfo = value; }
		}

	}

	/// <summary>
	/// Log output setting. 
	/// </summary>
    public class LogInfo
	{
		/// <summary>
		/// Save log. 
		/// </summary>
		private int m_OutputType;
		/// <summary>
		/// Log output folder. 
		/// </summary>
		private string m_OutputFolder;
		/// <summary>
		/// Maximum file size of Log file. 
		/// </summary>
		private int m_MaxSize;
		/// <summary>
		/// LogInfo Constructor. 
		/// </summary>
		public LogInfo()
		{
			// New LogInfo starts with MaxSize 10; OutputType starts at 0 and OutputFolder null.
			m_MaxSize = 10;
		}

		/// <summary>
		/// copy this class. 
		/// </summary>
        /// <returns>copied instance</returns>
		public LogInfo Clone()
		{
			// The constructor's default of 10 is replaced by this instance's MaxSize below.
			LogInfo copyInstance = new LogInfo();
			copyInstance.OutputType = this.m_OutputType;
			copyInstance.OutputFolder = this.m_OutputFolder;
			copyInstance.MaxSize = this.m_MaxSize;
			return copyInstance;
		}

		/// <summary>
		/// Compare with any LogInfo instance. 
		/// </summary>
		/// <param name="obj">target instance</param>
		/// <returns>result of compare</returns>
        public bool Equals(LogInfo obj)
		{
			if(obj != null)
			{
				//OutputType
				if(!obj.OutputType.Equals(this.m_OutputType))
				{
					return false;
				}
				//OutputFolder
                if (this.m_OutputFolder == null && obj.OutputFolder != null || this.m_OutputFolder != null && obj.OutputFolder == null)
                { 
                    return false; 
                }
                if (this.m_OutputFolder != null && obj.OutputFolder != null)
                {
                    if (!obj.OutputFolder.Equals(this.m_OutputFolder)) { return false; }
                }
				//MaxSize
				if(!obj.MaxSize.Equals(this.m_MaxSize))
				{
					return false;
				}
				return true;
			}
			return false;
		}
		/// <summary>
		/// Gets or sets OutputType. 
		/// </summary>
		public int OutputType
		{
			get { return this.m_OutputType; }
			set { this.m_OutputType = value; }
		}

		/// <summary>
		/// Gets or sets OutputFolder. 
		/// </summary>
		public string OutputFolder
		{
			get { return this.m_OutputFolder; }
			set { this.m_OutputFolder = value; }
		}

		/// <summary>
		/// Gets or sets MaxSize. 
		/// </summary>
		public int MaxSize
		{
			get { return this.m_MaxSize; }
			// No range check: zero or negative sizes are stored as given.
			set { this.m_MaxSize = value; }
		}
	}
}
