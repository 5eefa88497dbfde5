using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF;


namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_9.Convert
{
    /// <summary>
    /// Contains methods for converting and creating objects.
    /// </summary>
    class SetJobReceiptStateParameter
    {
        /// <summary>
        /// The class holds only static members, and the private constructor stops it from being
        /// instantiated.
        /// </summary>
        private SetJobReceiptStateParameter()
        {
        }

        /// <summary>
        /// Converts from the ReqSetJobReceiptState class of the SDK interface to the AppReqExtSetJobReceiptState message class.
        /// </summary>
        /// <param name="input">ReqSetJobReceiptState class of the SDK interface.</param>
        /// <returns>AppReqExtSetJobReceiptState message class.</returns>
        public static MessageScanBrowser3_6Library.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState
            ToReqMessage(
            SequenceScanLibrary.IF.ReqSetJobReceiptStateNS.ReqSetJobReceiptState input)
        {
            // The first column names the message class, which is the target here. The order
            // matches the other tables in this namespace.
            string[,] copyParameter = new string[,]
            {
                { "AppReqExtSetJobReceiptState.ApplicationRegistration",
                    "ReqSetJobReceiptState.ApplicationRegistration" },
                { "AppReqExtSetJobReceiptState.Session", "ReqSetJobReceiptState.Session" },
                { "AppReqExtSetJobReceiptState.StartKeyState", "ReqSetJobReceiptState.StartKeyState" }
            };

            MessageScanBrowser3_6Library.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState output =
                new MessageScanBrowser3_6Library.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState();
            // The request goes from the SDK to the device, so it passes true.
            new CopyValue().CopyTo(true, copyParameter, input, output);

            return output;
        }
    }
    /// <summary>
    /// Contains methods for converting and creating objects.
    /// </summary>
    class StartJobParameter
    {
        /// <summary>
        /// Only static members are used, and the private constructor blocks instantiation.
        /// </summary>
        private StartJobParameter()
        {

        }

        /// <summary>
        /// Converts from the ReqStartJob class of the SDK interface to the AppReqExtStartJob message class.
        /// </summary>
        /// <param name="input">ReqStartJob class of the SDK interface.</param>
        /// <returns>AppReqExtStartJob message class.</returns>
        public static MessageScanBrowser3_6Library.IF.AppReqExtStartJobNS.AppReqExtStartJob ToReqMessage(
            SequenceScanLibrary.IF.ReqStartJobNS.ReqStartJob input)
        {
            // All nine listed members are copied by name. A member of ReqStartJob that is absent
            // from this table never reaches the outgoing message.
            string[,] copyParameter = new string[,]
            {
                { "AppReqExtStartJob.ApplicationRegistration", "ReqStartJob.ApplicationRegistration" },
                { "AppReqExtStartJob.Session", "ReqStartJob.Session" },
                { "AppReqExtStartJob.User", "ReqStartJob.User" },
                { "AppReqExtStartJob.StartJobType", "ReqStartJob.StartJobType" },
                { "AppReqExtStartJob.Preview", "ReqStartJob.Preview" },
                { "AppReqExtStartJob.ScanSetting", "ReqStartJob.ScanSetting" },
                { "AppReqExtStartJob.ControlFileSetting", "ReqStartJob.ControlFileSetting" },
                { "AppReqExtStartJob.ImageTransferProtocolSetting",
                    "ReqStartJob.ImageTransferProtocolSetting" },
                { "AppReqExtStartJob.BoxSetting", "ReqStartJob.BoxSetting" }
            };

            MessageScanBrowser3_6Library.IF.AppReqExtStartJobNS.AppReqExtStartJob output =
                new MessageScanBrowser3_6Library.IF.AppReqExtStartJobNS.AppReqExtStartJob();
            // The request goes from the SDK to the device, so it passes true.
            new CopyValue().CopyTo(true, copyParameter, input, output);

            return output;
        }
    }
    /// <summary>
    /// Contains methods for converting and creating objects.
    /// </summary>
    class StartStopPollingParameter
    {
        /// <summary>
        /// Only static members are used, and the private constructor blocks instantiation.
        /// </summary>
        private StartStopPollingParameter()
        {

        }

        /// <summary>
        /// Converts from the ReqStartStopPolling class of the SDK interface to the AppReqExtStartStopPolling message class.
        /// </summary>
        /// <param name="input">ReqStartStopPolling class of the SDK interface.</param>
        /// <returns>AppReqExtStartStopPolling message class.</returns>
        public static MessageScanBrowser3_6Library.IF.AppReqExtStartStopPollingNS.AppReqExtStartStopPolling ToReqMessage(
            SequenceScanLibrary.IF.ReqStartStopPollingNS.ReqStartStopPolling input)
        {
            // Session is listed first here, but rows are matched by name, so their order in the
            // table does not pair them.
            string[,] copyParameter = new string[,]
            {
                { "AppReqExtStartStopPolling.Session", "ReqStartStopPolling.Session" },
                { "AppReqExtStartStopPolling.ApplicationRegistration",
                    "ReqStartStopPolling.ApplicationRegistration" },
                { "AppReqExtStartStopPolling.StartStopUserDataScanSetting",
                    "ReqStartStopPolling.StartStopUserDataScanSetting" },
                { "AppReqExtStartStopPolling.UserDataScanInfo", "ReqStartStopPolling.UserDataScanInfo" }
            };

            MessageScanBrowser3_6Library.IF.AppReqExtStartStopPollingNS.AppReqExtStartStopPolling output =
                new MessageScanBrowser3_6Library.IF.AppReqExtStartStopPollingNS.AppReqExtStartStopPolling();
            // The request goes from the SDK to the device, so it passes true.
            new CopyValue().CopyTo(true, copyParameter, input, output);

            return output;
        }
    }
}
