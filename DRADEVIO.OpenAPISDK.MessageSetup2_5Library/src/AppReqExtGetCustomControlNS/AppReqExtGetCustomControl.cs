using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppReqExtGetCustomControlNS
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
				// Both strings are copied by reference, which is enough because strings are
				// immutable.
				ApplicationRegistration RetObject = new ApplicationRegistration();

				RetObject.No = this.m_No;
				RetObject.ID = this.m_ID;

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
			
				// Fields are compared one by one and the first mismatch returns false; a null
				// argument is never equal.
				if(obj != null){
				// Without parentheses this still groups as (a && b) || (c && d), because && binds
				// tighter than ||.
				if(m_No == null && obj.No != null || m_No != null && obj.No == null) { return false; }
				if(m_No != null && obj.No != null) 
				{
					// String.Equals is ordinal and case-sensitive, so "A" and "a" differ.
					if(obj.No.Equals(m_No)==false){ return false; }
				}
				if(m_ID == null && obj.ID != null || m_ID != null && obj.ID == null) { return false; }
				if(m_ID != null && obj.ID != null) 
				{
					if(obj.ID.Equals(m_ID)==false){ return false; }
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
			

			private string m_ID;

			/// <summary>
			/// Application registration ID <br/>
			/// </summary>
			public string ID
			{
				get{ return m_ID; }
				set{ m_ID = value; }
			}
			
		}
	
	/// <summary>
	/// Application registration demand Get custom control data class (XML-POST method)
	/// </summary>
	public class AppReqExtGetCustomControl:DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
	{
		#region Const

		#endregion

		#region Private Fields

		/// <summary>
		/// All three parts start null and are only filled by the setters or by deserialization.
		/// </summary>
		private FunctionVersion m_FunctionVersion = null;
		private ApplicationRegistration m_ApplicationRegistration = null;
		private CustomSetting m_CustomSetting = null;
				/// <summary>
		/// Override this constructor to initialize member variables.
		/// </summary>
		public AppReqExtGetCustomControl()
		{
			m_FunctionVersion = null;
			m_ApplicationRegistration = null;
			m_CustomSetting = null;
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
		public AppReqExtGetCustomControl XmlDeserialize(string s)
		{
			return  (AppReqExtGetCustomControl)base.XmlDeserialize(s);
		}

		/// <summary>
		/// Clone
		/// </summary>
		/// <returns></returns>
		public AppReqExtGetCustomControl Clone()
		{
			// Each part is cloned only when present, so a missing part stays missing and the copy
			// shares no mutable objects with this one.
			AppReqExtGetCustomControl RetObject = new AppReqExtGetCustomControl();

			if(this.m_FunctionVersion!=null)
			{
				RetObject.FunctionVersion = this.m_FunctionVersion.Clone();
			}
			if(this.m_ApplicationRegistration!=null)
			{
				RetObject.ApplicationRegistration = this.m_ApplicationRegistration.Clone();
			}
			if(this.m_CustomSetting!=null)
			{
				RetObject.CustomSetting = this.m_CustomSetting.Clone();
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
		public bool Equals(AppReqExtGetCustomControl obj)
		{
			
			// A null argument returns false; null parts on both sides count as equal.
			if(obj!=null)
			{	
				// A part set on one side but null on the other makes the requests unequal.
				if( (m_FunctionVersion == null && obj.FunctionVersion != null) || (m_FunctionVersion != null && obj.FunctionVersion == null) ){ return false; }
				if(m_FunctionVersion!=null && obj.FunctionVersion != null) 
				{
					if( obj.FunctionVersion.Equals(m_FunctionVersion) == false ){ return false; }
				}
				if( (m_ApplicationRegistration == null && obj.ApplicationRegistration != null) || (m_ApplicationRegistration != null && obj.ApplicationRegistration == null) ){ return false; }
				if(m_ApplicationRegistration!=null && obj.ApplicationRegistration != null) 
				{
					// This calls the nested ApplicationRegistration.Equals, which compares No and
					// ID.
					if( obj.ApplicationRegistration.Equals(m_ApplicationRegistration) == false ){ return false; }
				}
				if( (m_CustomSetting == null && obj.CustomSetting != null) || (m_CustomSetting != null && obj.CustomSetting == null) ){ return false; }
				if(m_CustomSetting!=null && obj.CustomSetting != null) 
				{
					// This calls CustomSetting.Equals, which compares only ID.
					if( obj.CustomSetting.Equals(m_CustomSetting) == false ){ return false; }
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
		/// Setting information type
		/// </summary>
		public CustomSetting CustomSetting
		{
			get{ return m_CustomSetting; }
			set{ m_CustomSetting = value; }
		}

  
		#endregion
	}

		/// <summary>
		/// Setting information class
		/// </summary>
		public class CustomSetting
		{
			/// <summary>
			/// Override this constructor to initialize member variables.
			/// </summary>
			public CustomSetting()
			{
}	

			/// <summary>
			/// Clone
			/// </summary>
			/// <returns></returns>
			public CustomSetting Clone()
			{
				// Only ID is copied, since it is the only field this class holds.
				CustomSetting RetObject = new CustomSetting();

				RetObject.ID = this.m_ID;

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
			public bool Equals(CustomSetting obj)
			{
			
				// A null argument is never equal; two null IDs count as equal.
				if(obj != null){
				if(m_ID == null && obj.ID != null || m_ID != null && obj.ID == null) { return false; }
				if(m_ID != null && obj.ID != null) 
				{
					if(obj.ID.Equals(m_ID)==false){ return false; }
				}

				return true;			
				}
				else
				{
					return false;
				}
			}
 
			#region Public Properties
			private string m_ID;

			/// <summary>
			/// Custom control Setting item name
			/// </summary>
			public string ID
			{
				get{ return m_ID; }
				set{ m_ID = value; }
			}
			#endregion
	}

}
