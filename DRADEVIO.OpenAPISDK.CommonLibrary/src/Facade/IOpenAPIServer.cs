/*
 * Server contract with start and stop, a loader that takes a directory path and returns an int, a
 * read-only application type, a settable port and Validate flag, and disposal.
 */
using ApplicationSetting = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ApplicationSettingInfo;
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
	public interface IOpenAPIServer: System.IDisposable
	{
	    void StartService();

	    void StopService();

	    int LoadApplicationSettingInfos(string directoryPath);

		ApplicationType ApplicationType
	    {
	        get;
	    }

		int Port
	    {
	        get;
	        set;
	    }

		bool Validate
	    {
	        get;
	        set;
	    }
	}
}
