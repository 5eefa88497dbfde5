// Client of the licence web service (DLKEnabler), in the form of a web-reference proxy, written for
// this project from the calls LMSConnector makes; the service's own WSDL is not in the source.
// The service URL is the appSettings value "DLKEnablerUrl" (LicenseManagement.exe.config).
using System.Configuration;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace com.dradevio.lms_enabler
{
	/// <summary>
	/// Every method below is sent as a document/literal, wrapped call whose SOAP action is
	/// ServiceNamespace followed by the method name.
	/// </summary>
	[WebServiceBinding(Name = "DLKEnablerSoap", Namespace = DLKEnabler.ServiceNamespace)]
	public class DLKEnabler : SoapHttpClientProtocol
	{
		/// <summary>
		/// This is both the binding namespace and the prefix of every SOAP action, so all four
		/// method attributes follow any change to it.
		/// </summary>
		internal const string ServiceNamespace = "http://tempuri.org/";

		public DLKEnabler()
		{
			// AppSettings returns null for a missing key, and only then is the fixed local address
			// used. An empty setting is kept as the URL.
			string urlSetting = ConfigurationManager.AppSettings["DLKEnablerUrl"];
			this.Url = urlSetting ?? "http://127.0.0.1:8086/DLKEnabler.asmx";
		}

		[SoapDocumentMethod(ServiceNamespace + "SetUsedAppLicenseKey", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace, Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public SetUsedAppLicenseKeyInfo SetUsedAppLicenseKey(string installID, string licenseKey)
		{
			// Invoke sends installID and then licenseKey as the wrapped request elements. Element
			// 0 of the result is the return value. A SOAP fault surfaces as SoapException and a
			// transport failure as WebException, and none of these methods catch them.
			object[] results = this.Invoke("SetUsedAppLicenseKey", new object[] { installID, licenseKey });
			return (SetUsedAppLicenseKeyInfo)results[0];
		}

		[SoapDocumentMethod(ServiceNamespace + "DeleteUsedAppLicenseKey", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace, Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public DeleteUsedAppLicenseKeyInfo DeleteUsedAppLicenseKey(string installID, string licenseKey)
		{
			object[] results = this.Invoke("DeleteUsedAppLicenseKey", new object[] { installID, licenseKey });
			return (DeleteUsedAppLicenseKeyInfo)results[0];
		}

		[SoapDocumentMethod(ServiceNamespace + "GetAppLicenseInfo", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace, Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public AppLicenseCodeInfo GetAppLicenseInfo(string licenseKey)
		{
			// Unlike the other three calls, this one sends only the licence key, with no install
			// ID.
			object[] results = this.Invoke("GetAppLicenseInfo", new object[] { licenseKey });
			return (AppLicenseCodeInfo)results[0];
		}

		[SoapDocumentMethod(ServiceNamespace + "ValidateAppLicenseKey", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace, Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public ValidateAppLicenseKeyInfo ValidateAppLicenseKey(string installID, string licenseKey)
		{
			object[] results = this.Invoke("ValidateAppLicenseKey", new object[] { installID, licenseKey });
			return (ValidateAppLicenseKeyInfo)results[0];
		}
	}
}
