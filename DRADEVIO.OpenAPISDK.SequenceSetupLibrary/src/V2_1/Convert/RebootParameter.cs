/*
 * Builds the MessageSetup5_2Library reboot request from the SDK request by copying
 * ApplicationRegistration through CopyValue.CopyTo; this file defines no response converter.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_1.Convert
{
    using System;

    class RebootParameter
    {
        private RebootParameter() { }

        /// <summary>
        /// reqReboot → appReqReboot
        /// </summary>
        /// <param name="input">reqReboot</param>
        /// <returns>appReqReboot</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtRebootNS.AppReqExtReboot ToReqMessage(
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqRebootNS.ReqReboot input)
        {
            // Only ApplicationRegistration is mapped, so the library request's other properties
            // stay as its constructor left them.
            string[,] ParameterTable = new string[,]{
                        {"AppReqExtReboot.ApplicationRegistration", "ReqReboot.ApplicationRegistration"},
                    };

            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtRebootNS.AppReqExtReboot ret;
            ret = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtRebootNS.AppReqExtReboot();

            var CopyValue = new CopyValue();
            CopyValue.CopyTo(true, ParameterTable, input, ret);

            return ret;
        }
    }
}
