/*
 * Converts the connect exchange between message-library and SDK types. ToReqSdkIF copies
 * ApplicationRegistration, DeviceInformation and Langcode from DevReqExtConnect into a new
 * ReqConnect. ToResMessage copies Result and Session from ResConnect into a new DevResExtConnect.
 * Both methods rely on CopyValue.CopyTo, driven by a path-pair table.
 */
using P02 = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtConnectNS;

using ReqSdkIF = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS.ReqConnect;

using ResMessage = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtConnectNS.DevResExtConnect;

using ResSdkIF = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConnectNS.ResConnect;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_10.Convert
{
    internal class EventConnectParameter
    {
        public EventConnectParameter()
        {
        }

        /// <summary>
        /// Permission is marked Skipped and has no row, so it is not named to CopyTo. Langcode is
        /// an Added member and is carried by the third row.
        /// </summary>
        static public ReqSdkIF ToReqSdkIF(P02.DevReqExtConnect input)
        {
            /*
             * Skipped(Continued) : DevReqExtConnect(From the positive end side, sequential)
             * Skipped              Permission    X
             * Modified             ApplicationRegistration
             * Modified             DeviceInformation
             * Added              | Langcode
             */
            string[,] aorgSetCopyTargetProperty =
            {
                { "DevReqExtConnect.ApplicationRegistration",
                "ReqConnect.ApplicationRegistration" },

                { "DevReqExtConnect.DeviceInformation",
                "ReqConnect.DeviceInformation" },

                { "DevReqExtConnect.Langcode",
                "ReqConnect.Langcode" },
            };

            ReqSdkIF reqSdkIF = new ReqSdkIF();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(false, aorgSetCopyTargetProperty, input, reqSdkIF);
            return reqSdkIF;
        }

        /// <summary>
        /// The Session row carries the SDK's session into the reply. The first column, which names
        /// DevResExtConnect, is the target side here.
        /// </summary>
        static public ResMessage ToResMessage(ResSdkIF input)
        {
            /*
             * Modified             Result
             * Modified             Session
             */
            string[,] aorgSetCopyTargetProperty =
            {
                { "DevResExtConnect.Result",
                "ResConnect.Result" },

                { "DevResExtConnect.Session",
                "ResConnect.Session" },
            };

            ResMessage resMessage = new ResMessage();
            CopyValue copyValue = new CopyValue();
            // Uses true, as every ToResMessage shown does when writing into the message type.
            copyValue.CopyTo(true, aorgSetCopyTargetProperty, input, resMessage);
            return resMessage;
        }
    }
}
