/*
 * Converts an SDK change-screen request into the message module's AppReqExtChangeScreen by passing
 * a table of matching field paths to CopyValue.CopyTo. The parameterless constructor is private,
 * so the class is used only through its static method.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppReqExtChangeScreenNS;
using SEQ = DRADEVIO.OpenAPISDK.SequenceScanLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_0.Convert
{
    class ChangeScreenParameter
    {
        ChangeScreenParameter()
        {

        }

        /// <summary>
        /// Type conversion SDK interface to message module data type
        /// </summary>
        public static AppReqExtChangeScreen ToReqMessage(SEQ.IF.ReqChangeScreenNS.ReqChangeScreen input)
        {
            string[,] defaultValues = {
                {"AppReqExtChangeScreen.ApplicationRegistration", "ReqChangeScreen.ApplicationRegistration"},
                {"AppReqExtChangeScreen.Screen", "ReqChangeScreen.Screen"},
                {"AppReqExtChangeScreen.OptionalMessageInfo", "ReqChangeScreen.OptionalMessageInfo"}
            };

            AppReqExtChangeScreen retValue = new AppReqExtChangeScreen();

            // The true flag matches the one ConfirmParameter.ToReqMessage passes for the
            // SDK-to-message direction.
            new CopyValue().CopyTo(true, defaultValues, input, retValue);
            return retValue;
        }
    }
}
