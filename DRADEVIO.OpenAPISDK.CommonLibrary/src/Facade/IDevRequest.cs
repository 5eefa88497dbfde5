/*
 * Contract that exposes only the OpenAPI message name of a device request.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    public interface IDevRequest
    {
        string OpenAPIMessageName { get; }
    }
}
