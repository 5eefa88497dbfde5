/*
 * Builds a new AppReqExtChangeScreen message from an SDK-level ReqChangeScreen request by giving
 * CopyValue a table of matching field paths, and CopyValue does the copying; the private
 * constructor means the class is used only through its static method.
 */
using DRADEVIO.OpenAPISDK.MessageScan4_5Library;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppReqExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_9.Convert
{
    internal class ChangeScreenParameter
    {
        private ChangeScreenParameter()
        {
        }

        public static AppReqExtChangeScreen ToReqMessage(ReqChangeScreen input)
        {
            // Each row pairs a field path on the output message with the path of the same-named
            // field on the input request, covering three fields.
            string[,] parameters =
            {
                {
                    // ApplicationRegistration
                    "AppReqExtChangeScreen.ApplicationRegistration",
                    "ReqChangeScreen.ApplicationRegistration"
                },
                {
                    // Screen
                    "AppReqExtChangeScreen.Screen",
                    "ReqChangeScreen.Screen"
                },
                {
                    // OptionalMessageInfo
                    "AppReqExtChangeScreen.OptionalMessageInfo",
                    "ReqChangeScreen.OptionalMessageInfo"
                }
            };
            var output = new AppReqExtChangeScreen();
            var copyValue = new CopyValue();
            copyValue.CopyTo(true, parameters, input, output);
            return output;
        }
    }
}
