/*
 * Converts an SDK ReqChangeScreen into the message library's AppReqExtChangeScreen by giving a
 * table of matching member paths to CopyValue. The constructor is private and the only method is
 * static, so the class is used without creating instances.
 */
using System;
using System.Collections.Generic;
using IFCommon = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common;
using IFReqSDK = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS;
using IFReqMsg = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_12.Convert
{
    /// <summary>
    /// Class for converting change screen parameter.
    /// </summary>
    internal class ChangeScreenParameter
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        private ChangeScreenParameter()
        {
        }

        public static IFReqMsg.AppReqExtChangeScreen ToReqMessage(IFReqSDK.ReqChangeScreen input)
        {
            // Each row pairs a member path on the output type (first column) with the matching
            // path on the input type (second column). Six members are listed: registration,
            // screen, session, scan setting, URL and optional message info.
            string[,] keyPair = new string[,]{
                {"AppReqExtChangeScreen.ApplicationRegistration", "ReqChangeScreen.ApplicationRegistration"},
                {"AppReqExtChangeScreen.Screen", "ReqChangeScreen.Screen"},
                {"AppReqExtChangeScreen.Session", "ReqChangeScreen.Session"},
                {"AppReqExtChangeScreen.ScanSetting", "ReqChangeScreen.ScanSetting"},
                {"AppReqExtChangeScreen.URL", "ReqChangeScreen.URL"},
                {"AppReqExtChangeScreen.OptionalMessageInfo", "ReqChangeScreen.OptionalMessageInfo"}};

            IFReqMsg.AppReqExtChangeScreen output = new IFReqMsg.AppReqExtChangeScreen();

            // CopyValue fills the newly created output, which is then returned. Every request
            // conversion in these files passes true here.
            new CopyValue().CopyTo(true, keyPair, input, output);

            return output;
        }
    }
}
