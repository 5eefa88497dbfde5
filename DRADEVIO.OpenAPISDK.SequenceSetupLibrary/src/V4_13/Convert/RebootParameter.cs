/*
 * Builds the MessageSetup5_2Library reboot request from the SDK request by copying
 * ApplicationRegistration through a CopyValue table. This class has a request conversion only.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_13.Convert
{

    class RebootParameter
    {

        private RebootParameter()
        {
        }

        public static MessageSetup5_2Library.IF.AppReqExtRebootNS.AppReqExtReboot ToReqMessage(
                        SequenceSetupLibrary.IF.ReqRebootNS.ReqReboot input)
        {
            // ApplicationRegistration is the only field listed for the reboot message.
            string[,] paramTable = new string[,] {
                { "AppReqExtReboot.ApplicationRegistration", "ReqReboot.ApplicationRegistration" },
            };

            MessageSetup5_2Library.IF.AppReqExtRebootNS.AppReqExtReboot reqMessage = new MessageSetup5_2Library.IF.AppReqExtRebootNS.AppReqExtReboot();

            new CopyValue().CopyTo(true, paramTable, input, reqMessage);

            return reqMessage;
        }
    }

}
