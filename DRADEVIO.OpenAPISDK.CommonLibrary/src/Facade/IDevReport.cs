/*
 * Contract that exposes only the OpenAPI message name of a device report.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
	public interface IDevReport
	{
		string OpenAPIMessageName { get; }
	}
}
