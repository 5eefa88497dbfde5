/*
 * Converts the SDK reboot request into the 5.2 AppReqExtReboot message. Only
 * ApplicationRegistration is named in the table, which is passed with true to CopyValue.CopyTo.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtRebootNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqRebootNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_1.Convert
{
    /// <summary>
    /// A class for converting a parameter of the reboot method.
    /// </summary>
    internal class RebootParameter
    {
        private RebootParameter() { }

        /// <summary>
        /// A fresh message is built on every call.
        /// </summary>
        public static AppReqExtReboot ToReqMessage(ReqReboot input)
        {
            string[,] ParamTable = new string[,]{
                { "AppReqExtReboot.ApplicationRegistration",
                    "ReqReboot.ApplicationRegistration"}
            };
            AppReqExtReboot output = new AppReqExtReboot();
            new CopyValue().CopyTo(true, ParamTable, input, output);
            return output;
        }
    }
}
