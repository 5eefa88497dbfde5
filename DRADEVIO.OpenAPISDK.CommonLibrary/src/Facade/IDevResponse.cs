/*
 * Unlike IAppResponse, lets implementers set Result and ErrorMessage, while the message name stays
 * read-only.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    public interface IDevResponse
    {
        bool Result { get; set; }

        string ErrorMessage { get; set; }

        string OpenAPIMessageName { get; }
    }
}
