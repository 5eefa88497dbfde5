/*
 * Carries message text, an optional attachment stream and a content ID; every field starts null.
 */
using System.IO;

namespace DRADEVIO.OpenAPISDK.ReceiveMessageLibrary
{
    public class OpenAPIMessage
    {
	    public string Message;
	    public Stream FileStream;
	    public string ContentID;

        public OpenAPIMessage()
        {
        }
    }
}
