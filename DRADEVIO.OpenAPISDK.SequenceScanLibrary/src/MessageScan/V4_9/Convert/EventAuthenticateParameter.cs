/*
 * Converts an authentication exchange in both directions between the message library and the
 * common interface layer. ToReqSdkIF turns an incoming DevReqExtAuthenticate into a
 * ReqAuthenticate for the common layer. ToResMessage turns the common layer's ResAuthenticate back
 * into a DevResExtAuthenticate. Each method creates a new output, hands a path table to
 * CopyValue.CopyTo and returns that output. In both tables the message-library name sits in the
 * first column, while the boolean given to CopyTo is false for the request and true for the
 * response.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_9.Convert
{
    /// <summary>
    /// No fields; both converters are static and independent, so the request and response can be
    /// converted in either order or separately.
    /// </summary>
    internal class EventAuthenticateParameter
    {
        /// <summary>
        /// Empty constructor; the class is used only through its static methods.
        /// </summary>
        public EventAuthenticateParameter()
        {
        }

#region "ToReqSDKIF"
        /// <summary>
        /// Produces a new ReqAuthenticate from the device request; this method's own code only
        /// reads the input through CopyTo and never assigns to it.
        /// </summary>
        static public ReqAuthenticate ToReqSdkIF(DevReqExtAuthenticate input)
        {
            // Eleven rows map same-named properties, including theSignedForm, LoginInfo and
            // AuthenticationType. The DevReqExtAuthenticate path is first because it is the source
            // type here. A row whose property name differs between the two types must list each
            // side's own name.
            string[,] attrCopyMap = {
                { "DevReqExtAuthenticate.Session", "ReqAuthenticate.Session" },
                { "DevReqExtAuthenticate.ApplicationRegistration", "ReqAuthenticate.ApplicationRegistration" },
                { "DevReqExtAuthenticate.DeviceInformation", "ReqAuthenticate.DeviceInformation" },
                { "DevReqExtAuthenticate.User", "ReqAuthenticate.User" },
                { "DevReqExtAuthenticate.CustomAuthValue", "ReqAuthenticate.CustomAuthValue" },
                { "DevReqExtAuthenticate.AuthenticationDevice", "ReqAuthenticate.AuthenticationDevice" },
                { "DevReqExtAuthenticate.FileName", "ReqAuthenticate.FileName" },
                { "DevReqExtAuthenticate.theSignedForm", "ReqAuthenticate.theSignedForm" },
                { "DevReqExtAuthenticate.ExtUserAttributeInfo", "ReqAuthenticate.ExtUserAttributeInfo" },
                // v3
                { "DevReqExtAuthenticate.LoginInfo", "ReqAuthenticate.LoginInfo" },
                { "DevReqExtAuthenticate.AuthenticationType", "ReqAuthenticate.AuthenticationType" },
            };

            //  Generate common interface layer information
            ReqAuthenticate output = new ReqAuthenticate();
            
            //  Copy information
            new DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_9.Convert.CopyValue().CopyTo(false, attrCopyMap, input, output);

            //  Return result
            return output;
        }
#endregion
#region "ToResMessage"
        /// <summary>
        /// Runs opposite to ToReqSdkIF: the common-layer response is the input and a
        /// message-library response is the output.
        /// </summary>
        static public DevResExtAuthenticate ToResMessage(ResAuthenticate input)
        {
            // The four rows still put the DevResExtAuthenticate path first even though that type
            // is now the output, and CopyTo gets true instead of false. New rows must follow the
            // same column order as the existing ones.
            string[,] attrCopyMap = {
                { "DevResExtAuthenticate.Result", "ResAuthenticate.Result" },
                { "DevResExtAuthenticate.User", "ResAuthenticate.User" },
                { "DevResExtAuthenticate.RequestInfo", "ResAuthenticate.RequestInfo" },
                { "DevResExtAuthenticate.GUID", "ResAuthenticate.GUID" },
            };

            //  Generate common interface layer information
            DevResExtAuthenticate output = new DevResExtAuthenticate();
            
            //  Copy information
            new DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_9.Convert.CopyValue().CopyTo(true, attrCopyMap, input, output);

            //  Return result
            return output;
        }
#endregion
    }
}
