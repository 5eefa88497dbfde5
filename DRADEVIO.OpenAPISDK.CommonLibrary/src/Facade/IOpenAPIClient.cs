/*
 * Client contract with two ways to initialise settings, one of which reports success as a bool, a
 * device liveness check, a read-only IP address, settable port, SSL and timeout options, and
 * read-only authentication and version settings.
 */
using OpenAPIAuthenticationSetting = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.OpenAPIAuthenticationSetting;
using OpenAPIVersionSetting = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.OpenAPIVersionSetting;
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
	public interface IOpenAPIClient
	{
	    bool InitSettingWithDeviceDescription();

	    void InitSettingWithDefault();

        bool IsDeviceAlive();

        string IPAddress { get; }

		int Port { get; set; }

		bool Ssl { get; set; }

		int RequestTimeout { get; set; }

		OpenAPIAuthenticationSetting OpenAPIAuthentication { get; }

		OpenAPIVersionSetting OpenAPIVersion { get; }
	}
}
