using System;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.ResultStatusNS
{
	#region Class Error
	/// <summary>
	/// Class for storing error codes. 
	/// </summary>
	public class Error
	{
		#region Properties and Constructors

		/// <summary>
		/// Gets or sets the error code contained in this instance. 
		/// </summary>
        /// <value>Error code contained in instance. </value>
        public string Code
        {
            get
            {
                return m_Code;
            }
            set
            {
                m_Code = value;
            }
        }

        /// <summary>
		/// Property holding the error code contained in this instance. 
		/// </summary>
		private string m_Code;

        /// <summary>
        /// Constructor of the Error instance. 
        /// </summary>
        public Error()
        {

        }

		#endregion

        /// <summary>
        /// Perform a deep copy of the SDKSequenceCommonLibrary.IF.ResultStatusNS.Error class. 
        /// </summary>
        /// <returns>Copy instance of Error class. </returns>
        public Error Clone()
        {
            //Create a new instance.
            Error newInstance = new Error();
            //Copy the contents of the Code property.
            newInstance.Code = this.m_Code;
            //Return the result.
            return newInstance ;
        }

		/// <summary>
		/// Answer whether the object matches SDKSequenceCommonLibrary.IF.ResultStatusNS.Error.
		/// </summary>
		/// <param name="obj">Object to check SDKSequenceCommonLibrary.IF.ResultStatusNS.Error against. </param>
		/// <returns>true if matched. false if not matched. </returns>
		public bool Equals(Error obj)
		{
			if(obj != null)
			{
				//CheckSDKSequenceCommonLibrary.IF.ResultStatusNS.Error.CodeProperty
                if(this.m_Code == null && obj.Code != null || this.m_Code != null && obj.Code == null)
                { 
                    return false;
                }
                if(this.m_Code != null && obj.Code != null)
                {
                    if (!obj.Code.Equals(this.m_Code))  { return false; }
                }

                //If all the Property match, returntrue.
                return true;
			}
			return false;
		}

	}
	#endregion

	/// <summary>
	/// Result status of device. 
	/// </summary>
    public class ResultStatus : DataModelsBase
	{
		/// <summary>
		/// var for ResultStatusInfo. 
		/// </summary>
		private string m_ResultStatusInfo;
		/// <summary>
		/// var for Error. 
		/// </summary>
		private Error m_Error;
		/// <summary>
		/// StatusInfo Constructor. 
		/// </summary>
		public ResultStatus()
		{
			// Error stays null until set; Clone and Equals treat a null Error as a distinct state
			// that only matches another null.
			m_Error = null;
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
        /// <returns>ResultStatus</returns>
        public ResultStatus XmlDeserialize(string s)
        {
            // The cast assumes the base deserializer returns a ResultStatus; another type throws
            // InvalidCastException.
            return (ResultStatus)base.XmlDeserialize(s);
        }

		/// <summary>
		/// copy this class. 
		/// </summary>
        /// <returns>copied instance</returns>
        public ResultStatus Clone()
		{
            ResultStatus copyInstance = new ResultStatus();
			copyInstance.ResultStatusInfo = this.m_ResultStatusInfo;
			// A null Error is left null in the copy instead of creating an empty Error, so the
			// copy still equals the source.
			if(this.m_Error != null)
			{
				// Error is cloned rather than shared, so changing the copy's Code leaves this
				// instance untouched.
				copyInstance.Error = this.m_Error.Clone();
			}
			return copyInstance;
		}

		/// <summary>
		/// Compare with any StatusInfo instance. 
		/// </summary>
		/// <param name="obj">target instance</param>
		/// <returns>result of compare</returns>
        public bool Equals(ResultStatus obj)
		{
			if(obj != null)
			{
				//ResultStatusInfo
                if (this.m_ResultStatusInfo == null && obj.ResultStatusInfo != null || this.m_ResultStatusInfo != null && obj.ResultStatusInfo == null)
                { 
                    return false; 
                }
                if (this.m_ResultStatusInfo != null && obj.ResultStatusInfo != null)
                {
                    if (!obj.ResultStatusInfo.Equals(this.m_ResultStatusInfo)) { return false; }
                }
				//Error
                if(this.m_Error == null && obj.Error != null || this.m_Error != null && obj.Error == null)
                { 
                    return false; 
                }
				if(this.m_Error != null && obj.Error != null)
				{
                    if (!obj.Error.Equals(this.m_Error)) { return false; }
				}
				return true;
			}
			return false;
		}
		/// <summary>
		/// Gets or sets ResultStatusInfo. 
		/// </summary>
		public string ResultStatusInfo
		{
			get { return this.m_ResultStatusInfo; }
			set { this.m_ResultStatusInfo = value; }
		}

		/// <summary>
		/// Gets or sets Error. 
		/// </summary>
		/// <value>Error object. </value>
        public Error Error
		{
			get { return this.m_Error; }
			set { this.m_Error = value; }
		}

	} 
}
