/*
 * Read-only view of an application response: a success flag, an error message and the message
 * name.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    public interface IAppResponse
    {
        bool Result { get; }

        string ErrorMessage { get; }

        string OpenAPIMessageName { get; }
    }
}
