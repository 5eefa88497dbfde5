/*
 * Builds the outgoing change-screen message from an SDK change-screen request. It fills a new
 * message object by passing a table of matching member paths, with the input and the output, to
 * CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_10.Convert
{
    /// <summary>
    /// ChangeScreenParameter
    /// </summary>
    internal class ChangeScreenParameter
    {
        /// <summary>
        /// The private constructor stops instances being created, so the class is used only through
        /// its static method.
        /// </summary>
        private ChangeScreenParameter()
        {
        }

        /// <summary>
        /// SQLibraryInterface to MessageSQLibraryInterface
        /// </summary>
        /// <param name="input">input</param>
        /// <returns>data</returns>
        public static DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen ToReqMessage(IF.ReqChangeScreenNS.ReqChangeScreen input)
        {
            // Each row pairs a member path on the message being built (left column) with the
            // same-named member path on the SDK request (right column). Six members are listed,
            // from ApplicationRegistration through OptionalMessageInfo.
            string[,] keyPairs = new string[,]{
                             {"AppReqExtChangeScreen.ApplicationRegistration", "ReqChangeScreen.ApplicationRegistration"}
                             ,{"AppReqExtChangeScreen.Screen", "ReqChangeScreen.Screen"}
                             ,{"AppReqExtChangeScreen.Session", "ReqChangeScreen.Session"}
                             ,{"AppReqExtChangeScreen.ScanSetting", "ReqChangeScreen.ScanSetting"}
                             ,{"AppReqExtChangeScreen.URL", "ReqChangeScreen.URL"}
                             ,{"AppReqExtChangeScreen.OptionalMessageInfo", "ReqChangeScreen.OptionalMessageInfo"}
                            };


            DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen output = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen();
            // A new CopyValue and a new output object are made on every call, so this method keeps
            // no instance between conversions.
            new CopyValue().CopyTo(true, keyPairs, input, output);

            return output;
        }
    }
}
