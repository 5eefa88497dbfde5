using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppReqExtGetApplicationListNS
{
	/// <summary>
	/// Application registration demand Get application list data class (XML-POST method)
	/// </summary>
	public class AppReqExtGetApplicationList:DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
	{
		#region Const

		#endregion

		#region Private Fields

		private FunctionVersion m_FunctionVersion = null;
				/// <summary>
		/// Override this constructor to initialize member variables.
		/// </summary>
		public AppReqExtGetApplicationList()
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
		public AppReqExtGetApplicationList XmlDeserialize(string s)
		{
			// The cast throws InvalidCastException if the base deserializer returns another type.
			return  (AppReqExtGetApplicationList)base.XmlDeserialize(s);
		}

		/// <summary>
		/// Clone
		/// </summary>
		/// <returns></returns>
		public AppReqExtGetApplicationList Clone()
		{
			AppReqExtGetApplicationList RetObject = new AppReqExtGetApplicationList();

			// A null FunctionVersion stays null on the copy.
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
		public bool Equals(AppReqExtGetApplicationList obj)
		{
			
			// A null argument is never equal; two null FunctionVersion values count as equal.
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

		#endregion
	}


}
