using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppReqExtGetAccountMapNS
{
		/// <summary>
		/// Certification application information class
		/// </summary>
		public class ApplicationRegistration
		{
			/// <summary>
			/// Override this constructor to initialize member variables.
			/// </summary>
			public ApplicationRegistration()
			{
}	

			/// <summary>
			/// Clone
			/// </summary>
			/// <returns></returns>
			public ApplicationRegistration Clone()
			{
				// Both strings are copied; they are immutable, so sharing them is enough.
				ApplicationRegistration RetObject = new ApplicationRegistration();

				RetObject.ID = this.m_ID;
				RetObject.No = this.m_No;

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
			public bool Equals(ApplicationRegistration obj)
			{
			
				// Both ID and No must match; null equals only null.
				if(obj != null){
				if(m_ID == null && obj.ID != null || m_ID != null && obj.ID == null) { return false; }
				if(m_ID != null && obj.ID != null) 
				{
					if(obj.ID.Equals(m_ID)==false){ return false; }
				}
				if(m_No == null && obj.No != null || m_No != null && obj.No == null) { return false; }
				if(m_No != null && obj.No != null) 
				{
					if(obj.No.Equals(m_No)==false){ return false; }
				}

				return true;			
				}
				else
				{
					return false;
				}
			}
			private string m_ID;

			/// <summary>
			/// Application registration ID
			/// </summary>
			public string ID
			{
				get{ return m_ID; }
				set{ m_ID = value; }
			}
			

			private string m_No;

			/// <summary>
			/// User authentication application number<br/>
			/// </summary>
			public string No
			{
				get{ return m_No; }
				set{ m_No = value; }
			}
			
		}
	
	/// <summary>
	/// Application registration demand Get an account mapping data class (XML-POST method)
	/// </summary>
	public class AppReqExtGetAccountMap:DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
	{
		#region Const

		#endregion

		#region Private Fields

		private FunctionVersion m_FunctionVersion = null;
		private ApplicationRegistration m_ApplicationRegistration = null;
		/// <summary>
		/// SpecialUserType is left null unless set, since the constructor does not touch it.
		/// </summary>
		private string m_SpecialUserType = null;
				/// <summary>
		/// Override this constructor to initialize member variables.
		/// </summary>
		public AppReqExtGetAccountMap()
		{
			m_FunctionVersion = null;
			m_ApplicationRegistration = null;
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
		public AppReqExtGetAccountMap XmlDeserialize(string s)
		{
			return  (AppReqExtGetAccountMap)base.XmlDeserialize(s);
		}

		/// <summary>
		/// Clone
		/// </summary>
		/// <returns></returns>
		public AppReqExtGetAccountMap Clone()
		{
			// Reference parts are cloned when present; SpecialUserType is a string and is copied
			// as it is.
			AppReqExtGetAccountMap RetObject = new AppReqExtGetAccountMap();

			if(this.m_FunctionVersion!=null)
			{
				RetObject.FunctionVersion = this.m_FunctionVersion.Clone();
			}
			if(this.m_ApplicationRegistration!=null)
			{
				RetObject.ApplicationRegistration = this.m_ApplicationRegistration.Clone();
			}
			// A null SpecialUserType is copied as null.
			RetObject.SpecialUserType = this.m_SpecialUserType;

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
		public bool Equals(AppReqExtGetAccountMap obj)
		{
			
			// A null argument is never equal; each part must match in both presence and value.
			if(obj!=null)
			{	
				if( (m_FunctionVersion == null && obj.FunctionVersion != null) || (m_FunctionVersion != null && obj.FunctionVersion == null) ){ return false; }
				if(m_FunctionVersion!=null && obj.FunctionVersion != null) 
				{
					if( obj.FunctionVersion.Equals(m_FunctionVersion) == false ){ return false; }
				}
				if( (m_ApplicationRegistration == null && obj.ApplicationRegistration != null) || (m_ApplicationRegistration != null && obj.ApplicationRegistration == null) ){ return false; }
				if(m_ApplicationRegistration!=null && obj.ApplicationRegistration != null) 
				{
					if( obj.ApplicationRegistration.Equals(m_ApplicationRegistration) == false ){ return false; }
				}
				// Two null SpecialUserType values count as equal; null against a value does not.
				if(m_SpecialUserType == null && obj.SpecialUserType != null || m_SpecialUserType != null && obj.SpecialUserType == null) { return false; }
				if(m_SpecialUserType != null && obj.SpecialUserType != null) 
				{
					// String.Equals is ordinal and case-sensitive.
					if(obj.SpecialUserType.Equals(m_SpecialUserType)==false){ return false; }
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
		/// Certification application information type
		/// </summary>
		public ApplicationRegistration ApplicationRegistration
		{
			get{ return m_ApplicationRegistration; }
			set{ m_ApplicationRegistration = value; }
		}
		

		/// <summary>
		/// Special user type type
		/// </summary>
		public string SpecialUserType
		{
			get{ return m_SpecialUserType; }
			set{ m_SpecialUserType = value; }
		}

  
		#endregion
	}

}
