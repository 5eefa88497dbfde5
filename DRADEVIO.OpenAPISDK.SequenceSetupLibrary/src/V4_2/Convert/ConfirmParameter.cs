/*
 * Maps confirm requests and responses between the SDK interface types and the message-layer types.
 * Each method builds a fresh target object and lets CopyValue.CopyTo fill it from a table that
 * pairs target member names with source member names. The request direction passes true to CopyTo,
 * and the response direction passes false.
 */
using System;
using System.Collections.Generic;
//MessageAPI.dll
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtConfirmNS;

//SequenceAPI.dll
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    /// <summary>
    /// ConfirmParameter
    /// </summary>
    class ConfirmParameter
    {
        /// <summary>
        /// Constructor
        /// </summary>
        private ConfirmParameter()
        {
        }
        /// <summary>
        /// function of response(message API) to response(SDK API)
        /// </summary>
        /// <param name="input">AppResExtConfirm</param>
        /// <returns>ResConfirm</returns>
        public static ResConfirm ToResSdkIF(AppResExtConfirm input)
        {

            // Only Result and Item are listed for mapping back into the SDK response.
            string[,] sCopyValue = new string[,] {   {"AppResExtConfirm.Result", "ResConfirm.Result"}
                                                     ,{"AppResExtConfirm.Item", "ResConfirm.Item"}
                                                 };

            // initialize variable
            ResConfirm output = new ResConfirm();
            CopyValue comClass = new CopyValue();

            // Unlike ToReqMessage, the first argument here is false, so the two directions differ
            // only in this flag and in the name table.
            comClass.CopyTo(false, sCopyValue, input, output);

            return output;
        }

        /// <summary>
        /// function of receive(SDK API) to request(Message API)
        /// </summary>
        /// <param name="input">ReqConfirm</param>
        /// <returns>AppReqExtConfirm</returns>
        public static AppReqExtConfirm ToReqMessage(ReqConfirm input)
        {
            // Each row lists the target name first and the source name second, in the same order
            // used in ToResSdkIF.
            string[,] sCopyValue = new string[,] {   {"AppReqExtConfirm.Session", "ReqConfirm.Session"}
                                                     ,{"AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration"}
                                                     ,{"AppReqExtConfirm.Item", "ReqConfirmNS.Item"}
                                                 };

            // initialize variable
            AppReqExtConfirm output = new AppReqExtConfirm();
            CopyValue comClass = new CopyValue();

            // The output is created anew on every call, so no state carries over between
            // conversions.
            comClass.CopyTo(true, sCopyValue, input, output);

            return output;
        }
    }
}
