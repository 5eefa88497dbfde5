/*
 * Converts an SDK change-screen request into the device-side change-screen message. It pairs the
 * output and input node paths in a table and hands that table, the input and a new empty output to
 * CopyValue.CopyTo, which fills the output.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS;

using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppReqExtChangeScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_7.Convert
{
    internal class ChangeScreenParameter
    {
        /// <summary>
        /// The private constructor stops instances from being created, so the class is used only
        /// through its static method.
        /// </summary>
        private ChangeScreenParameter() { }

        /// <summary>
        /// Converted from ReqChangeScreen to AppReqChangeScreen.
        /// </summary>
        /// <param name="input"> ReqChangeScreen </param>
        /// <returns> AppReqChangeScreen </returns>
        public static AppReqExtChangeScreen ToReqMessage(ReqChangeScreen input)
        {
            //Output:AppReqChangeScreen .Input:ReqChangeScreen
            string[,] nodeListAry = new string[3,2]{
                { "AppReqExtChangeScreen.ApplicationRegistration", "ReqChangeScreen.ApplicationRegistration" },
                { "AppReqExtChangeScreen.Screen", "ReqChangeScreen.Screen" },
                { "AppReqExtChangeScreen.OptionalMessageInfo", "ReqChangeScreen.OptionalMessageInfo" }
            };

            AppReqExtChangeScreen output = new AppReqExtChangeScreen();

            MessageScan.V3_7.Convert.CopyValue copy = new CopyValue();
            // Each table row pairs a destination path (first column) with its source path (second
            // column). Converting another field means adding a row and growing the array's first
            // dimension to match.
            copy.CopyTo(true, nodeListAry, input, output);

            return output;
        }




    }
}
