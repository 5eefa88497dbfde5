using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppReqExtDeleteApplicationNS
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
			// The AuthKey string is copied as it is, so the clone holds the same key.
			OperatorInfo RetObject = new OperatorInfo();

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
				// This variant holds only No, with no ID, so only No is copied.
				ApplicationRegistration RetObject = new ApplicationRegistration();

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
			
				// A null argument is never equal; only No is compared.
				if(obj != null){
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
			private string m_No;

			/// <summary>
			/// Certification application number
			/// </summary>
			public string No
			{
				get{ return m_No; }
				set{ m_No = value; }
			}
			
		}
	
	/// <summary>
	/// Application registration demand Application data class (XML-POST method)
	/// </summary>
	public class AppReqExtDeleteApplication:DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
	{
		#region Const

		#endregion

		#region Private Fields

		private FunctionVersion m_FunctionVersion = null;
		private OperatorInfo m_OperatorInfo = null;
		/// <summary>
		/// All three parts start null and are only filled by the setters or by deserialization.
		/// </summary>
		private ApplicationRegistration m_ApplicationRegistration = null;
				/// <summary>
		/// Override this constructor to initialize member variables.
		/// </summary>
		public AppReqExtDeleteApplication()
		{
			m_FunctionVersion = null;
			m_OperatorInfo = null;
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
		public AppReqExtDeleteApplication XmlDeserialize(string s)
		{
			return  (AppReqExtDeleteApplication)base.XmlDeserialize(s);
		}

		/// <summary>
		/// Clone
		/// </summary>
		/// <returns></returns>
		public AppReqExtDeleteApplication Clone()
		{
			// Each of the three parts is cloned only when present, so null parts stay null on the
			// copy.
			AppReqExtDeleteApplication RetObject = new AppReqExtDeleteApplication();

			if(this.m_FunctionVersion!=null)
			{
				RetObject.FunctionVersion = this.m_FunctionVersion.Clone();
			}
			if(this.m_OperatorInfo!=null)
			{
				RetObject.OperatorInfo = this.m_OperatorInfo.Clone();
			}
			if(this.m_ApplicationRegistration!=null)
			{
				RetObject.ApplicationRegistration = this.m_ApplicationRegistration.Clone();
			}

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
		public bool Equals(AppReqExtDeleteApplication obj)
		{
			
			// A null argument is never equal; each of the three parts must match in both presence
			// and value.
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
					if( obj.OperatorInfo.Equals(m_OperatorInfo) == false ){ return false; }
				}
				if( (m_ApplicationRegistration == null && obj.ApplicationRegistration != null) || (m_ApplicationRegistration != null && obj.ApplicationRegistration == null) ){ return false; }
				if(m_ApplicationRegistration!=null && obj.ApplicationRegistration != null) 
				{
					// This compares only No, through the nested ApplicationRegistration.Equals.
					if( obj.ApplicationRegistration.Equals(m_ApplicationRegistration) == false ){ return false; }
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
		/// Certification application information type
		/// </summary>
		public ApplicationRegistration ApplicationRegistration
		{
			get{ return m_ApplicationRegistration; }
			set{ m_ApplicationRegistration = value; }
		}

  
		#endregion
	}

}
