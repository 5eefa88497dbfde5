/*
 * Converts the application configuration request from its message structure into the SDK
 * structure, and the SDK reply back into a message. Each static method builds a table of member
 * path pairs, creates an empty destination and passes both, with the source, to CopyValue.CopyTo.
 * The methods share no state and can be called in any order.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetApplicationConfigurationNS;
using ReqGetApplicationConfiguration = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetApplicationConfigurationNS;
using DevReqExtGetApplicationConfiguration = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetApplicationConfigurationNS.DevReqExtGetApplicationConfiguration;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetApplicationConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_6.Convert
{
    /// <summary>
    /// Converts the application configuration request and its reply.
    /// </summary>
    class EventGetApplicationConfigurationParameter
    {
        #region "Event"

        /// <summary>
        /// Both converters are static, so callers need no instance, and this empty constructor
        /// holds no state.
        /// </summary>
        public EventGetApplicationConfigurationParameter() { }

        #endregion

        #region "Public method"

        /// <summary>
        /// GetApplicationConfiguration input structure converter
        /// </summary>
        ///<returns></returns>
        /// <param name="input">GetApplicationConfiguration input structure</param>
        public static ReqGetApplicationConfiguration ToReqSdkIF(DevReqExtGetApplicationConfiguration input)
        {
            // Unlike connect, this request also carries Session and User, but no Langcode.
            string[,] copyMember = {
                                    { "DevReqExtGetApplicationConfiguration.ApplicationRegistration", "ReqGetApplicationConfiguration.ApplicationRegistration" },
                                    { "DevReqExtGetApplicationConfiguration.DeviceInformation", "ReqGetApplicationConfiguration.DeviceInformation" },
                                    { "DevReqExtGetApplicationConfiguration.Session", "ReqGetApplicationConfiguration.Session" },
                                    { "DevReqExtGetApplicationConfiguration.User", "ReqGetApplicationConfiguration.User" }
                                  };
            // A new destination is made on every call, so results from separate calls never share
            // the top-level object.
            ReqGetApplicationConfiguration result = new ReqGetApplicationConfiguration();
            CopyValue copy = new CopyValue();
            // The flag is false in this message-to-SDK direction and true in the reply below. The
            // source comes before the destination in the argument list.
            copy.CopyTo(false, copyMember, input, result);
            // The object is returned only after CopyTo has written the mapped members into it.
            return result;
        }

        /// <summary>
        /// GetApplicationConfiguration output structure converter
        /// </summary>
        ///<returns></returns>
        /// <param name="input">GetApplicationConfiguration output structure</param>
        public static DevResExtGetApplicationConfiguration ToResMessage(ResGetApplicationConfiguration input)
        {
            // Only Result and ImageTransferProtocolSetting reach the reply. The table's left
            // column names the message member being written.
            string[,] copyMember = {
                                    { "DevResExtGetApplicationConfiguration.Result", "ResGetApplicationConfiguration.Result" },
                                    { "DevResExtGetApplicationConfiguration.ImageTransferProtocolSetting", "ResGetApplicationConfiguration.ImageTransferProtocolSetting" }
                                   };
            // As with the request, each call builds its own reply object.
            DevResExtGetApplicationConfiguration result = new DevResExtGetApplicationConfiguration();
            CopyValue copy = new CopyValue();
            // In both tables the message path sits in the left column and the SDK path in the
            // right. CopyTo's arguments still run source then destination, so here the right
            // column is read and the left written.
            copy.CopyTo(true, copyMember, input, result);
            return result;
        }

        #endregion
    }
}
