/*
 * Builds a content ID from the current local time as HHmmss, the fixed text ".0002@" and the given
 * address. An address that parses as an IP literal is wrapped in square brackets; any other text
 * is appended as is.
 */
using System;
using System.Net;

namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    public sealed class ContentIDCreater
    {
        public static string CreateContentID(string address)
        {
            if (address == null || address.Length == 0)
            {
                throw new SDKLibraryException("The parameter of address is not available", new NullReferenceException());
            }

            string contentID = DateTime.Now.ToString("HHmmss") + ".0002@";
            // Only a successful parse leads to the bracketed form; any parse failure falls through
            // to the catch block.
            try
            {
                IPAddress ip = System.Net.IPAddress.Parse(address);
                contentID = contentID + "[" + address + "]";
            }
            catch
            {
                contentID = contentID + address;
            }

            return contentID;
        }
    }
}
