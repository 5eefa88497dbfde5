/*
 * Converts the get-application-configuration exchange in both directions. ToReqSdkIF fills a new
 * ReqGetApplicationConfiguration from a DevReqExtGetApplicationConfiguration. ToResMessage fills a
 * new DevResExtGetApplicationConfiguration from the SDK's ResGetApplicationConfiguration. Each
 * method lists the members to carry as pairs of property paths and hands the copying to
 * CopyValue.CopyTo, with false for the request and true for the response. Members marked Skipped
 * in the block comments have no row.
 */
using P02 = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetApplicationConfigurationNS;

using ReqSdkIF = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration;

using ResMessage = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration;

using ResSdkIF = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetApplicationConfigurationNS.ResGetApplicationConfiguration;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_10.Convert
{
    internal class EventGetApplicationConfigurationParameter
    {
        public EventGetApplicationConfigurationParameter()
        {
        }

        /// <summary>
        /// There are four rows: ApplicationRegistration, DeviceInformation, Session and User.
        /// HashValue, Permission and ReservedValue-3 are listed as Skipped and are not named.
        /// </summary>
        static public ReqSdkIF ToReqSdkIF(P02.DevReqExtGetApplicationConfiguration input)
        {
            /*
             * Skipped(Continued) : DevReqExtGetApplicationConfiguration(From the positive end side, sequential)
             * Skipped              HashValue    X
             * Skipped              Permission    X
             * Skipped              ReservedValue-3    X
             * Modified             ApplicationRegistration
             * Modified             DeviceInformation
             * Modified             Session
             * Modified             User
             */
            string[,] aorgSetCopyTargetProperty =
            {
                { "DevReqExtGetApplicationConfiguration.ApplicationRegistration",
                "ReqGetApplicationConfiguration.ApplicationRegistration" },

                { "DevReqExtGetApplicationConfiguration.DeviceInformation",
                "ReqGetApplicationConfiguration.DeviceInformation" },

                { "DevReqExtGetApplicationConfiguration.Session",
                "ReqGetApplicationConfiguration.Session" },

                { "DevReqExtGetApplicationConfiguration.User",
                "ReqGetApplicationConfiguration.User" },
            };

            ReqSdkIF reqSdkIF = new ReqSdkIF();
            CopyValue copyValue = new CopyValue();
            // A CopyValue is created for each call and dropped afterwards; this class keeps no
            // state between conversions.
            copyValue.CopyTo(false, aorgSetCopyTargetProperty, input, reqSdkIF);
            return reqSdkIF;
        }

        /// <summary>
        /// There are two rows, Result and ImageTransferProtocolSetting, each paired by the same
        /// member name on both sides. For example, "DevResExtGetApplicationConfiguration.Result" is
        /// paired with "ResGetApplicationConfiguration.Result".
        /// </summary>
        static public ResMessage ToResMessage(ResSdkIF input)
        {
            /*
             * Skipped(Continued) : DevResExtGetApplicationConfiguration(From the positive end side, sequential)
             * Modified             Result
             * Modified             ImageTransferProtocolSetting
             */
            string[,] aorgSetCopyTargetProperty =
            {
                { "DevResExtGetApplicationConfiguration.Result",
                "ResGetApplicationConfiguration.Result" },

                { "DevResExtGetApplicationConfiguration.ImageTransferProtocolSetting",
                "ResGetApplicationConfiguration.ImageTransferProtocolSetting" },
            };

            ResMessage resMessage = new ResMessage();
            CopyValue copyValue = new CopyValue();
            // The first column names the message type being written, which goes with the true
            // flag.
            copyValue.CopyTo(true, aorgSetCopyTargetProperty, input, resMessage);
            return resMessage;
        }
    }
}
