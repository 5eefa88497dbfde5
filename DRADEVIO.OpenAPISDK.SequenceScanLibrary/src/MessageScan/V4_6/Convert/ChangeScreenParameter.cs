/*
 * Builds the V4.6 ChangeScreen request message from the SDK ReqChangeScreen request. It does this
 * by handing a table of field-path pairs to CopyValue.CopyTo, so the conversion is defined by that
 * table rather than by field-by-field assignments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_6.Convert
{
    class ChangeScreenParameter
    {   
        private ChangeScreenParameter()
        {
        }

        /// <summary>
        /// Convert from SDK ChangeScreen Request parameter to V4.6 ChangeScreen Request parameter.
        /// </summary>
        /// <param name="input">SDK ChangeScreen Request parameter</param>
        /// <returns>V4.6 ChangeScreen Request parameter</returns>
        public static MessageScan4_5Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen ToReqMessage(SequenceScanLibrary.IF.ReqChangeScreenNS.ReqChangeScreen input)
        {
            // Each row pairs a path on the output message type with the same-named path on the
            // input type. The three fields carried over are ApplicationRegistration, Screen and
            // OptionalMessageInfo, and carrying another field means adding a row here.
            string[,] COPY_DEFINITION = { 
                    {"AppReqExtChangeScreen.ApplicationRegistration", "ReqChangeScreen.ApplicationRegistration"},
                    {"AppReqExtChangeScreen.Screen", "ReqChangeScreen.Screen"},
                    {"AppReqExtChangeScreen.OptionalMessageInfo", "ReqChangeScreen.OptionalMessageInfo"},
            };

            MessageScan4_5Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen output = new MessageScan4_5Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen();
            CopyValue copy = new CopyValue();
            copy.CopyTo(true, COPY_DEFINITION, input, output);
            return output;
        }
    }
}
