/*
 * Converts the confirm exchange between SDK parameter objects and message objects. Each method
 * builds a two-column table of property paths, with the message side first and the parameter side
 * second. It then creates an empty target and lets CopyValue.CopyTo fill it from the input
 * according to that table. The request conversion passes true and the response conversion passes
 * false to CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_8.Convert
{
    class ConfirmParameter
    {
        /// <summary>
        /// パラメタ -> メッセージ
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static AppReqExtConfirm ToReqMessage(ReqConfirm input)
        {
            // The message path stays in the left column here even though the parameter object is
            // the source of the copy.
            string[,] valueArray = { 
                { "AppReqExtConfirm.Session", "ReqConfirm.Session" },
                { "AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration" },
                { "AppReqExtConfirm.Item", "ReqConfirmNS.Item" },
            };

            AppReqExtConfirm output = new AppReqExtConfirm();
            new CopyValue().CopyTo(true, valueArray, input, output);
            return output;
        }

        /// <summary>
        /// メッセージ -> パラメタ
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static ResConfirm ToResSdkIF(AppResExtConfirm input)
        {
            // The table has two rows, for Result and Item, against three in the request table.
            string[,] valueArray = { 
                {"AppResExtConfirm.Result",              "ResConfirm.Result"},
                {"AppResExtConfirm.Item",                "ResConfirm.Item"}
            };
            ResConfirm output = new ResConfirm();

            new CopyValue().CopyTo(false, valueArray, input, output);
            return output;
        }
    }
}
