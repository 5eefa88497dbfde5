using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetAccountMapConfigurationNS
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
	/// Application registration demand Get an account mapping setting data category (XML-POST method)
	/// </summary>
	public class AppReqExtGetAccountMapConfiguration:DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
	{
		#region Const

		#endregion

		#region Private Fields

		private FunctionVersion m_FunctionVersion = null;
		private ApplicationRegistration m_ApplicationRegistration = null;
				/// <summary>
		/// Override this constructor to initialize member variables.
		/// </summary>
		public AppReqExtGetAccountMapConfiguration()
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
		public AppReqExtGetAccountMapConfiguration XmlDeserialize(string s)
		{
			return  (AppReqExtGetAccountMapConfiguration)base.XmlDeserialize(s);
		}

		/// <summary>
		/// Clone
		/// </summary>
		/// <returns></returns>
		public AppReqExtGetAccountMapConfiguration Clone()
		{
			// Parts are cloned only when present, so null parts stay null on the copy.
			AppReqExtGetAccountMapConfiguration RetObject = new AppReqExtGetAccountMapConfiguration();

			if(this.m_FunctionVersion!=null)
			{
				RetObject.FunctionVersion = this.m_FunctionVersion.Clone();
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
		public bool Equals(AppReqExtGetAccountMapConfiguration obj)
		{
			
			// A null argument is never equal; a part null on one side only makes the requests
			// unequal.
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
					// This calls the nested ApplicationRegistration.Equals, which compares ID and
					// No.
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
