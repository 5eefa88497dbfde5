/*
 * Maps an SDK change-screen request onto the device message type of the
 * MessageScanBrowser3_6Library layer. ToReqMessage creates an empty device message and passes it,
 * the input and a table of member names to CopyValue, which fills the destination. The private
 * constructor means the class is used only through its static method.
 */
using System;

using System.Collections.Generic;


using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS;

using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS;



namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_7.Convert

{
    /// <summary>

    /// Converting of message class

    /// </summary>

    internal class ChangeScreenParameter

    {

        /// <summary>

        /// ChangeScreenParameter

        /// </summary>

        private ChangeScreenParameter()

        {

        }



        /// <summary>

        /// Converting to device-compatible format from the SDK parameter.

        /// </summary>

        static public MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen ToReqMessage(SequenceScanLibrary.IF.ReqChangeScreenNS.ReqChangeScreen input)

        {

            // Each row pairs a member path on the device message (first column) with the matching
            // member path on the SDK request (second column); a member left out of this table is
            // never named to CopyValue.
            string[,] Key =

            {

                {"AppReqExtChangeScreen.ApplicationRegistration", "ReqChangeScreen.ApplicationRegistration"}

                ,{"AppReqExtChangeScreen.Screen", "ReqChangeScreen.Screen"}

                ,{"AppReqExtChangeScreen.Session", "ReqChangeScreen.Session"}

                ,{"AppReqExtChangeScreen.ScanSetting", "ReqChangeScreen.ScanSetting"}

                ,{"AppReqExtChangeScreen.URL", "ReqChangeScreen.URL"}

                ,{"AppReqExtChangeScreen.OptionalMessageInfo", "ReqChangeScreen.OptionalMessageInfo"}

            };



            // The destination starts empty, so members not listed in Key keep whatever the device
            // message constructor gives them.
            AppReqExtChangeScreen dist = new MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen();

            // The first argument is true here, as in the other SDK-to-device converters; the
            // device-to-SDK response converter in ConfirmParameter passes false.
            new CopyValue().CopyTo(true, Key, input, dist);



            return dist;

        }

    }

}
