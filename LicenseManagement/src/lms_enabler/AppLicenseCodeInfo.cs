// Result of the licence web service call GetAppLicenseInfo (what a key is for), written for this
// project from LMSConnector's use.
using System.Xml.Serialization;

namespace com.dradevio.lms_enabler
{
	/// <summary>
	/// ResultCode 0 is success; ErrDetails holds the service's detail code (3001...).
	/// </summary>
	[XmlType(Namespace = DLKEnabler.ServiceNamespace)]
	public class AppLicenseCodeInfo
	{
		public int ResultCode { get; set; }

		public string ErrDetails { get; set; }

		public bool Activated { get; set; }

		public string ApplicationID { get; set; }

		public uint NumLicenses { get; set; }

		public uint Period { get; set; }
	}
}
