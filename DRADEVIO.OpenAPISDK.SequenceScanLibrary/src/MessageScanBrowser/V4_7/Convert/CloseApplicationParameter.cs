/*
 * Maps an SDK close-application request onto the device message type through CopyValue, using a
 * two-row name table so that only the registration and session members are carried over.
 * ToReqMessage keeps no state, and the private constructor leaves the static method as the only
 * entry point.
 */
using System;

using System.Collections.Generic;


using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqCloseApplicationNS;

using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtCloseApplicationNS;



namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_7.Convert

{
    /// <summary>

    /// Converting of message class

    /// </summary>

    internal class CloseApplicationParameter

    {

        /// <summary>

        /// CloseApplicationParameter

        /// </summary>

        private CloseApplicationParameter()

        {

        }



        /// <summary>

        /// Converting to device-compatible format from the SDK parameter.

        /// </summary>

        static public MessageScanBrowser3_6Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication ToReqMessage(SequenceScanLibrary.IF.ReqCloseApplicationNS.ReqCloseApplication input)

        {

            // The first column names the device message member and the second the SDK request
            // member; any other member of the request is not copied.
            string[,] Key =

            {

                {"AppReqExtCloseApplication.ApplicationRegistration", "ReqCloseApplication.ApplicationRegistration"}

                ,{"AppReqExtCloseApplication.Session", "ReqCloseApplication.Session"}

            };



            AppReqExtCloseApplication dist = new MessageScanBrowser3_6Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication();

            // The flag is true, matching the other request converters that copy from the SDK type
            // into the device type.
            new CopyValue().CopyTo(true, Key, input, dist);



            return dist;

        }

    }

}
