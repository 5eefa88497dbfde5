/*
 * Builds the device-side AppReqExtChangeScreen message from an SDK ReqChangeScreen request by
 * handing a property-path table, the input and a new output object to CopyValue.CopyTo.
 */
using System;
using IF = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using Device = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_6.Convert
{
    internal class ChangeScreenParameter
    {
        /// <summary>
        /// The private constructor means no instance is ever made; ToReqMessage is called
        /// statically.
        /// </summary>
        private ChangeScreenParameter()
        {

        }

        public static Device.AppReqExtChangeScreenNS.AppReqExtChangeScreen ToReqMessage(IF.ReqChangeScreenNS.ReqChangeScreen input)
        {
            // Each row pairs a path on the output message (left) with the path on the input
            // request (right); only these three members are listed.
            string[,] PARAMETERS_NAME_LIST = new string[,] {
                {"AppReqExtChangeScreen.ApplicationRegistration"            ,"ReqChangeScreen.ApplicationRegistration"},
                {"AppReqExtChangeScreen.Screen"                             ,"ReqChangeScreen.Screen"},
                {"AppReqExtChangeScreen.OptionalMessageInfo"                ,"ReqChangeScreen.OptionalMessageInfo"},
            };

            Device.AppReqExtChangeScreenNS.AppReqExtChangeScreen output
                = new Device.AppReqExtChangeScreenNS.AppReqExtChangeScreen();

            CopyValue instance = new CopyValue();
            instance.CopyTo(true, PARAMETERS_NAME_LIST, input, output);

            return output;
        }
    }
}
