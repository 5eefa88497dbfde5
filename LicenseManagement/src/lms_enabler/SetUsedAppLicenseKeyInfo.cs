// Result of the licence web service call SetUsedAppLicenseKey (register a key for an install ID), written for this project from LMSConnector's use.
using System.Xml.Serialization;

namespace com.dradevio.lms_enabler
{
	/// <summary>
	/// ResultCode 0 is success; ErrDetails holds the service's detail code (3001...).
	/// </summary>
	[XmlType(Namespace = DLKEnabler.ServiceNamespace)]
	public class SetUsedAppLicenseKeyInfo
	{
		public int ResultCode { get; set; }

		public string ErrDetails { get; set; }
	}
}
