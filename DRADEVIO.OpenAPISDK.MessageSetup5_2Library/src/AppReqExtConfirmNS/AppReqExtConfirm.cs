using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtConfirmNS
{
	/// <summary>
	/// Application registration safety inspection data class (XML-POST method)
	/// </summary>
	public class AppReqExtConfirm:DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
	{
		#region Const

		#endregion

		#region Private Fields

		private FunctionVersion m_FunctionVersion = null;
		/// <summary>
		/// Item is left null unless set, since the constructor does not touch it.
		/// </summary>
		private string m_Item = null;
				/// <summary>
		/// Override this constructor to initialize member variables.
		/// </summary>
		public AppReqExtConfirm()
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
		public AppReqExtConfirm XmlDeserialize(string s)
		{
			return  (AppReqExtConfirm)base.XmlDeserialize(s);
		}

		/// <summary>
		/// Clone
		/// </summary>
		/// <returns></returns>
		public AppReqExtConfirm Clone()
		{
			// FunctionVersion is cloned when present, while Item is copied as a string.
			AppReqExtConfirm RetObject = new AppReqExtConfirm();

			if(this.m_FunctionVersion!=null)
			{
				RetObject.FunctionVersion = this.m_FunctionVersion.Clone();
			}
			RetObject.Item = this.m_Item;
			RetObject.ApplicationRegistration = this.ApplicationRegistration == null ? null : this.ApplicationRegistration.Clone();
			RetObject.Session = this.Session;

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
		public bool Equals(AppReqExtConfirm obj)
		{
			
			// A null argument is never equal; FunctionVersion and Item must both match.
			if(obj!=null)
			{	
				if( (m_FunctionVersion == null && obj.FunctionVersion != null) || (m_FunctionVersion != null && obj.FunctionVersion == null) ){ return false; }
				if(m_FunctionVersion!=null && obj.FunctionVersion != null) 
				{
					if( obj.FunctionVersion.Equals(m_FunctionVersion) == false ){ return false; }
				}
				// Two null Item values count as equal; null against a value does not.
				if(m_Item == null && obj.Item != null || m_Item != null && obj.Item == null) { return false; }
				if(m_Item != null && obj.Item != null) 
				{
					// String.Equals is ordinal and case-sensitive.
					if(obj.Item.Equals(m_Item)==false){ return false; }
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
		/// Safety inspection items type
		/// </summary>
		public string Item
		{
			get{ return m_Item; }
			set{ m_Item = value; }
		}

		/// <summary>
		/// Application whose registration is inspected (5.2)
		/// </summary>
		public ApplicationRegistration ApplicationRegistration { get; set; }

		/// <summary>
		/// Session of the inspection (5.2)
		/// </summary>
		public string Session { get; set; }

  
		#endregion
	}


}
