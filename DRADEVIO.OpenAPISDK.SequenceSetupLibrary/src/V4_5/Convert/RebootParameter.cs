/*
 * Converts an SDK reboot request into the message-library reboot request, copying only the
 * application registration through a one-row CopyTo table.
 */
using System;

using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtRebootNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqRebootNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    class RebootParameter
    {
        private RebootParameter()
        {
        }

        public static AppReqExtReboot ToReqMessage(ReqReboot input)
        {
            // The first column is the message-side destination path and the second is the SDK-side
            // source path.
            string[,] ParameterTable = {
                { "AppReqExtReboot.ApplicationRegistration", "ReqReboot.ApplicationRegistration" }
            };

            AppReqExtReboot Output = new AppReqExtReboot();
            new CopyValue().CopyTo(true, ParameterTable, input, Output);

            return Output;
        }
    }
}
