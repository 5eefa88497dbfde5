/*
 * Converts confirm messages in both directions between SDK types and device types. ToReqMessage
 * copies session, registration and item from an SDK request into a new device request. ToResSdkIF
 * copies result and item from a device response into a new SDK response. Both create an empty
 * destination, describe the members in a name table and let CopyValue do the copying, passing true
 * for the request direction and false for the response direction.
 */
using System;

using System.Collections.Generic;


using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmNS;



namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_7.Convert

{
    /// <summary>

    /// Converting of message class

    /// </summary>

    internal class ConfirmParameter

    {

        /// <summary>

        /// ConfirmParameter

        /// </summary>

        public ConfirmParameter()

        {

        }



        /// <summary>

        /// Converting to device-compatible format from the SDK parameter.

        /// </summary>

        static public MessageScanBrowser3_6Library.IF.AppReqExtConfirmNS.AppReqExtConfirm ToReqMessage(

             DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmNS.ReqConfirm input)

        {

            // The first column names the device request member and the second the SDK-side member
            // that feeds it.
            string[,] Key =

            {

                {"AppReqExtConfirm.Session", "ReqConfirm.Session"}

                ,{"AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration"}

                ,{"AppReqExtConfirm.Item", "ReqConfirmNS.Item"}

            };



            MessageScanBrowser3_6Library.IF.AppReqExtConfirmNS.AppReqExtConfirm dist =

             new MessageScanBrowser3_6Library.IF.AppReqExtConfirmNS.AppReqExtConfirm();



            new CopyValue().CopyTo(true, Key, input, dist);



            return dist;

        }



        /// <summary>

        /// Converting to SDKIF format from a device-compatible format.

        /// </summary>

        static public DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmNS.ResConfirm ToResSdkIF(

             MessageScanBrowser3_6Library.IF.AppResExtConfirmNS.AppResExtConfirm input)

        {

            // The first column still names the device type, which is now the source, and the
            // second names the SDK response being filled. This reversed direction is why false is
            // passed below.
            string[,] Key =

            {

                {"AppResExtConfirm.Result", "ResConfirm.Result"}

                ,{"AppResExtConfirm.Item", "ResConfirm.Item"}

            };



            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmNS.ResConfirm dist =

                new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmNS.ResConfirm();

            // The destination is a fresh ResConfirm, so SDK members that are not listed above stay
            // at their defaults.
            new CopyValue().CopyTo(false, Key, input, dist);



            return dist;

        }

    }

}
