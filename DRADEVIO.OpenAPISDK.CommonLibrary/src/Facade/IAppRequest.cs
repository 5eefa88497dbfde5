/*
 * Exposes the client protocol, the message name and a NACK error flag of an application request.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    public interface IAppRequest
    {
        OpenAPIClientProtocol ClientProtocol { get; }

        string OpenAPIMessageName { get; }

        bool HasNackError { get; }
    }
}
