using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetCustomApplicationSettingNS
{
	/// <summary>
	/// Application registration demand Get Custom Application Setting Data class (XML-POST method)
	/// </summary>
	public class AppReqExtGetCustomApplicationSetting:DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
	{
		#region Const

		#endregion

		#region Private Fields

		private FunctionVersion m_FunctionVersion = null;
				/// <summary>
		/// Override this constructor to initialize member variables.
		/// </summary>
		public AppReqExtGetCustomApplicationSetting()
		{
			m_FunctionVersion = null;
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
		public AppReqExtGetCustomApplicationSetting XmlDeserialize(string s)
		{
			// The cast throws InvalidCastException if the base deserializer returns another type.
			return  (AppReqExtGetCustomApplicationSetting)base.XmlDeserialize(s);
		}

		/// <summary>
		/// Clone
		/// </summary>
		/// <returns></returns>
		public AppReqExtGetCustomApplicationSetting Clone()
		{
			AppReqExtGetCustomApplicationSetting RetObject = new AppReqExtGetCustomApplicationSetting();

			// A null FunctionVersion stays null on the copy and is not replaced by a default.
			if(this.m_FunctionVersion!=null)
			{
				RetObject.FunctionVersion = this.m_FunctionVersion.Clone();
			}
			RetObject.Kind = this.Kind;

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
		public bool Equals(AppReqExtGetCustomApplicationSetting obj)
		{
			
			// A null argument is never equal; two requests with null FunctionVersion are equal.
			if(obj!=null)
			{	
				if( (m_FunctionVersion == null && obj.FunctionVersion != null) || (m_FunctionVersion != null && obj.FunctionVersion == null) ){ return false; }
				if(m_FunctionVersion!=null && obj.FunctionVersion != null) 
				{
					if( obj.FunctionVersion.Equals(m_FunctionVersion) == false ){ return false; }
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
		/// Kind of the custom application setting asked for (5.2)
		/// </summary>
		public string Kind { get; set; }

		#endregion
	}


}
