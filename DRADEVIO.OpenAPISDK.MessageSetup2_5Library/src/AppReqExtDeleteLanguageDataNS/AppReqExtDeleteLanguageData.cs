using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppReqExtDeleteLanguageDataNS
{
	/// <summary>
	/// Manipulator information class
	/// </summary>
	public class OperatorInfo
	{
		/// <summary>
		/// Override this constructor to initialize member variables.
		/// </summary>
		public OperatorInfo()
		{
}	

		/// <summary>
		/// Clone
		/// </summary>
		/// <returns></returns>
		public OperatorInfo Clone()
		{
			OperatorInfo RetObject = new OperatorInfo();

			// The AuthKey string is copied as it is, so the clone holds the same key.
			RetObject.AuthKey = this.m_AuthKey;

			return RetObject;
		}

		/// <summary>
		/// To judge whether it is an equal object
		/// </summary>
		/// <param name="obj">
		/// The object that is compared with this object
		/// </param>
		/// <returns>
		/// true:  when an equal object
		/// false: when a different object
		/// </returns>
		/// <remarks>
		/// Array matches, do not consider the order of the elements.
		/// </remarks>
		public bool Equals(OperatorInfo obj)
		{
			
			// A null argument is never equal; two null AuthKey values count as equal.
			if(obj != null){
			if(m_AuthKey == null && obj.AuthKey != null || m_AuthKey != null && obj.AuthKey == null) { return false; }
			if(m_AuthKey != null && obj.AuthKey != null) 
			{
				// The key is compared with ordinal, case-sensitive string equality.
				if(obj.AuthKey.Equals(m_AuthKey)==false){ return false; }
			}

			return true;			
			}
			else
			{
				return false;
			}
		}

 
		#region Public Properties
		private string m_AuthKey;

		/// <summary>
		/// Control panel user authentication (authentication key) in action
		/// </summary>
		public string AuthKey
		{
			get{ return m_AuthKey; }
			set{ m_AuthKey = value; }
		}
		#endregion
}
	
	/// <summary>
	/// Application registration demand Delete language data class (XML-POST method)
	/// </summary>
	public class AppReqExtDeleteLanguageData:DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
	{
		#region Const

		#endregion

		#region Private Fields

		private FunctionVersion m_FunctionVersion = null;
		private OperatorInfo m_OperatorInfo = null;
		/// <summary>
		/// SpecifiedLanguage is left null unless set, since the constructor does not touch it.
		/// </summary>
		private string m_SpecifiedLanguage = null;
				/// <summary>
		/// Override this constructor to initialize member variables.
		/// </summary>
		public AppReqExtDeleteLanguageData()
		{
			m_FunctionVersion = null;
			m_OperatorInfo = null;
		}

		 

		#endregion

		#region Operations

		/// <summary>
		/// Request Message Method
		/// </summary>
		/// <returns></returns>
		public string XmlSerialize()
		{
			return base.XmlSerialize();
		}

		/// <summary>
		/// Request Message Method
		/// </summary>
		/// <param name="s"></param>
		public AppReqExtDeleteLanguageData XmlDeserialize(string s)
		{
			return  (AppReqExtDeleteLanguageData)base.XmlDeserialize(s);
		}

		/// <summary>
		/// Clone
		/// </summary>
		/// <returns></returns>
		public AppReqExtDeleteLanguageData Clone()
		{
			// OperatorInfo is cloned into a new object, while SpecifiedLanguage is copied as a
			// string.
			AppReqExtDeleteLanguageData RetObject = new AppReqExtDeleteLanguageData();

			if(this.m_FunctionVersion!=null)
			{
				RetObject.FunctionVersion = this.m_FunctionVersion.Clone();
			}
			if(this.m_OperatorInfo!=null)
			{
				RetObject.OperatorInfo = this.m_OperatorInfo.Clone();
			}
			RetObject.SpecifiedLanguage = this.m_SpecifiedLanguage;

			return RetObject;
		}
		
		/// <summary>
		/// To judge whether it is an equal object
		/// </summary>
		/// <param name="obj">
		/// The object that is compared with this object
		/// </param>
		/// <returns>
		/// true:  when an equal object
		/// false: when a different object
		/// </returns>
		/// <remarks>
		/// Array matches, do not consider the order of the elements.
		/// </remarks>
		public bool Equals(AppReqExtDeleteLanguageData obj)
		{
			
			// A null argument is never equal; each part must match in both presence and value.
			if(obj!=null)
			{	
				if( (m_FunctionVersion == null && obj.FunctionVersion != null) || (m_FunctionVersion != null && obj.FunctionVersion == null) ){ return false; }
				if(m_FunctionVersion!=null && obj.FunctionVersion != null) 
				{
					if( obj.FunctionVersion.Equals(m_FunctionVersion) == false ){ return false; }
				}
				if( (m_OperatorInfo == null && obj.OperatorInfo != null) || (m_OperatorInfo != null && obj.OperatorInfo == null) ){ return false; }
				if(m_OperatorInfo!=null && obj.OperatorInfo != null) 
				{
					// This compares only AuthKey, through OperatorInfo.Equals.
					if( obj.OperatorInfo.Equals(m_OperatorInfo) == false ){ return false; }
				}
				// Two null SpecifiedLanguage values count as equal; null against a value does not.
				if(m_SpecifiedLanguage == null && obj.SpecifiedLanguage != null || m_SpecifiedLanguage != null && obj.SpecifiedLanguage == null) { return false; }
				if(m_SpecifiedLanguage != null && obj.SpecifiedLanguage != null) 
				{
					if(obj.SpecifiedLanguage.Equals(m_SpecifiedLanguage)==false){ return false; }
				}

				return true;			
			}
			else
			{
				return false;
			}
		}

 
		#endregion

		#region Public Properties
		
		

		/// <summary>
		/// Function version information indicates information.
		/// </summary>
		public FunctionVersion FunctionVersion
		{
			get{ return m_FunctionVersion; }
			set{ m_FunctionVersion = value; }
		}
		

		/// <summary>
		/// Manipulator information type
		/// </summary>
		public OperatorInfo OperatorInfo
		{
			get{ return m_OperatorInfo; }
			set{ m_OperatorInfo = value; }
		}
		

		/// <summary>
		/// Deletion language code type
		/// </summary>
		public string SpecifiedLanguage
		{
			get{ return m_SpecifiedLanguage; }
			set{ m_SpecifiedLanguage = value; }
		}

  
		#endregion
	}

}
