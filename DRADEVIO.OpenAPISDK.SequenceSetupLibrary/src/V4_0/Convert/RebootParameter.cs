/*
 * Turns a SequenceSetupLibrary ReqReboot into a new MessageSetup5_2Library AppReqExtReboot by
 * passing a one-row path table to CopyValue, so ApplicationRegistration is the only member named
 * for copying.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
    class RebootParameter
    {
        #region "Private Member"

        /// <summary>
        /// The private constructor blocks instantiation; callers use the static ToReqMessage.
        /// </summary>
        private RebootParameter() { }

        #endregion

        #region "Static Public Method"

        /// <summary>
        /// REQメッセージに複写
        /// </summary>
        /// <param name="input">入力元</param>
        /// <returns></returns>
        public static MessageSetup5_2Library.IF.AppReqExtRebootNS.AppReqExtReboot 
            ToReqMessage(SequenceSetupLibrary.IF.ReqRebootNS.ReqReboot input)
        {
            string[,] ParameterTable = {
                    {"AppReqExtReboot.ApplicationRegistration", "ReqReboot.ApplicationRegistration"},

                   };

            MessageSetup5_2Library.IF.AppReqExtRebootNS.AppReqExtReboot ret 
                = new MessageSetup5_2Library.IF.AppReqExtRebootNS.AppReqExtReboot();

            // The flag is true here, as in every request-direction converter shown; the response
            // converter in SetBrowserCertificateParameter passes false.
            new CopyValue().CopyTo(true, ParameterTable, input, ret);

            return ret;
        }

        #endregion
    }
}
