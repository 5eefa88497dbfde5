/*
 * Wraps one string, DeviceID, with a copy and a null-aware comparison. Clone assigns the same
 * string reference to a new instance, which works as a full copy because strings cannot change,
 * and Equals returns false for a null argument.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtAuthenticateNS
{
	public class DeviceInformation
	{

		private string m_DeviceID;

		/// <summary>
		/// Initializes a new instance of the DeviceInformation class.
		/// </summary>
		public DeviceInformation()
		{
		}

		/// <summary>
		/// Clone
		/// </summary>
		public DeviceInformation Clone()
		{
			 
			DeviceInformation ret = new DeviceInformation();
			ret.DeviceID = this.m_DeviceID;
			return ret;
		}

		/// <summary>
		/// Equals
		/// </summary>
		/// <returns>true / false</returns>
		public bool Equals(DeviceInformation obj)
		{
			if(obj !=null)
			{

				if(this.m_DeviceID == null && obj.DeviceID != null || this.m_DeviceID != null && obj.DeviceID == null)
				{
					return false;
				}
				// string.Equals is ordinal and case-sensitive, so DeviceID values "ab" and "AB"
				// reach this branch and return false.
				if(this.m_DeviceID != null 
					&& obj.DeviceID != null 
					&& !obj.DeviceID.Equals(this.m_DeviceID))
				{
					return false;
				}
				return true;
			}
			else
			{
				return false;
			}
		}

		public string DeviceID
		{
			get
			{
				return this.m_DeviceID;
			}
			set
			{
				this.m_DeviceID = value;
			}
		}
	}
}
