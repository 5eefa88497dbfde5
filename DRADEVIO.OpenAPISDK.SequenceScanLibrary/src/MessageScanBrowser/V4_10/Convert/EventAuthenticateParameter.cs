/*
 * Translates the authenticate event between the device message types and the SDK types in both
 * directions. ToReqSdkIF turns an incoming DevReqExtAuthenticate into the SDK's ReqAuthenticate.
 * ToResMessage turns the SDK's ResAuthenticate answer back into a DevResExtAuthenticate for the
 * device. Both methods build a table of dotted name pairs, with the message side on the left and
 * the SDK side on the right, and pass it with a new output object to CopyValue.CopyTo.
 */
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtAuthenticateNS;
using IFSDK = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS;
using IFSDKRes = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_10.Convert
{
    class EventAuthenticateParameter
    {
        #region Request
        public static IFSDK.ReqAuthenticate ToReqSdkIF(DevReqExtAuthenticate input)
        {
            // Ten members are paired. Their names are identical on both sides and only the type
            // prefix differs, including the lower-case theSignedForm.
            string[,] arrayName =
            {
                {"DevReqExtAuthenticate.Session", "ReqAuthenticate.Session" },
                {"DevReqExtAuthenticate.ApplicationRegistration", "ReqAuthenticate.ApplicationRegistration" },
                {"DevReqExtAuthenticate.DeviceInformation", "ReqAuthenticate.DeviceInformation" },
                {"DevReqExtAuthenticate.User", "ReqAuthenticate.User" },
                {"DevReqExtAuthenticate.LoginInfo", "ReqAuthenticate.LoginInfo" },
                {"DevReqExtAuthenticate.AuthenticationDevice", "ReqAuthenticate.AuthenticationDevice" },
                {"DevReqExtAuthenticate.FileName", "ReqAuthenticate.FileName" },
                {"DevReqExtAuthenticate.theSignedForm", "ReqAuthenticate.theSignedForm" },
                {"DevReqExtAuthenticate.ExtUserAttributeInfo", "ReqAuthenticate.ExtUserAttributeInfo" },
                {"DevReqExtAuthenticate.AuthenticationType", "ReqAuthenticate.AuthenticationType" }
            };
            var output = new IFSDK.ReqAuthenticate();
            new CopyValue().CopyTo(false, arrayName, input, output);
            return output;
        }
        #endregion

        #region Response
        public static DevResExtAuthenticate ToResMessage(IFSDKRes.ResAuthenticate input)
        {
            // The left column still names the message type even though that type is now the
            // output, so the column order is fixed by side, not by direction of the copy.
            string[,] arrayName =
            {
                { "DevResExtAuthenticate.Result", "ResAuthenticate.Result" },
                { "DevResExtAuthenticate.User", "ResAuthenticate.User" },
                { "DevResExtAuthenticate.Track", "ResAuthenticate.Track" },
                { "DevResExtAuthenticate.Message", "ResAuthenticate.Message" },
                { "DevResExtAuthenticate.UserInformation", "ResAuthenticate.UserInformation" },
                { "DevResExtAuthenticate.RequestInfo", "ResAuthenticate.RequestInfo" },
                { "DevResExtAuthenticate.GUID", "ResAuthenticate.GUID" }
            };

            var output = new DevResExtAuthenticate();
            // The flag is true here, as in every converter in these files whose output is the
            // message type.
            new CopyValue().CopyTo(true, arrayName, input, output);

            return output;
        }
        #endregion
    }
}
