using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetDeviceInfoNS
{
	/// <summary>
	/// Application registration demand Get equipment information data class (XML-POST method)
	/// </summary>
	public class AppReqExtGetDeviceInfo:DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
	{
		#region Const

		#endregion

		#region Private Fields

		private FunctionVersion m_FunctionVersion = null;
				/// <summary>
		/// Override this constructor to initialize member variables.
		/// </summary>
		public AppReqExtGetDeviceInfo()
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
		public AppReqExtGetDeviceInfo XmlDeserialize(string s)
		{
			// The cast assumes the base deserializer builds an AppReqExtGetDeviceInfo from the
			// XML; any other result type makes the cast throw InvalidCastException.
			return  (AppReqExtGetDeviceInfo)base.XmlDeserialize(s);
		}

		/// <summary>
		/// Clone
		/// </summary>
		/// <returns></returns>
		public AppReqExtGetDeviceInfo Clone()
		{
			// Fields left null on this object stay null on the copy, so a clone of a fresh request
			// serializes the same way.
			AppReqExtGetDeviceInfo RetObject = new AppReqExtGetDeviceInfo();

			if(this.m_FunctionVersion!=null)
			{
				RetObject.FunctionVersion = this.m_FunctionVersion.Clone();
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
		public bool Equals(AppReqExtGetDeviceInfo obj)
		{
			
			// A null argument is never equal, even when every field here is null.
			if(obj!=null)
			{	
				// Null and non-null count as different; two nulls count as equal and fall through.
				if( (m_FunctionVersion == null && obj.FunctionVersion != null) || (m_FunctionVersion != null && obj.FunctionVersion == null) ){ return false; }
				if(m_FunctionVersion!=null && obj.FunctionVersion != null) 
				{
					// Equality is delegated to FunctionVersion.Equals, so it is only as deep as
					// that method compares.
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

		#endregion
	}


}
