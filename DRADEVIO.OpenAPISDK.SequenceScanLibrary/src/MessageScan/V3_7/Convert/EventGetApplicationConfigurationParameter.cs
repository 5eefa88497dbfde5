/*
 * Converts get-application-configuration messages between device-side and SDK types through two
 * static methods with no shared state. The request direction forwards only Session.ID and
 * TransactionID.ID. The response direction returns Result, with its optional ErrorInfo, and
 * ApplicationConfiguration. A null input yields null, and each nested object is created new only
 * when its source is non-null.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS;

using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetApplicationConfigurationNS;


namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_7.Convert
{
    /// <summary>
    /// Converts application configuration messages; the request carries only Session and
    /// TransactionID.
    /// </summary>
    internal class EventGetApplicationConfigurationParameter
    {
        /// <summary>
        /// Private so no instance is made; callers use the static methods.
        /// </summary>
        private EventGetApplicationConfigurationParameter() { }

        public static ReqGetApplicationConfiguration ToReqSdkIF(DevReqExtGetApplicationConfiguration input)
        {
            ReqGetApplicationConfiguration result = null;

            if (input != null) {

                result = new ReqGetApplicationConfiguration();

                // No other request member is read, so nothing else reaches the SDK request.
                if (input.Session != null) {
                    result.Session = new IF.Common.SessionNS.Session();
                    result.Session.ID = input.Session.ID;
                }
                // A null TransactionID leaves the SDK field null; when present, only its ID is
                // carried over.
                if (input.TransactionID != null) {
                    result.TransactionID = new TransactionID();
                    result.TransactionID.ID = input.TransactionID.ID;
                }
            }

            return result;
        }

        /// <summary>
        /// ApplicationConfiguration is copied by its two fields only; anything else in it is
        /// dropped.
        /// </summary>
        public static DevResExtGetApplicationConfiguration ToResMessage(ResGetApplicationConfiguration input)
        {
            DevResExtGetApplicationConfiguration result = null;

            if (input != null) {

                result = new DevResExtGetApplicationConfiguration();

                // ResultInfo is copied as soon as Result exists, even when ErrorInfo is null.
                if (input.Result != null) {
                    result.Result = new MessageScan4_5Library.IF.Common.ResultNS.Result();
                    result.Result.ResultInfo = input.Result.ResultInfo;

                    // Code and Description are copied only under a non-null ErrorInfo, so a
                    // success result reaches the device without an ErrorInfo object.
                    if (input.Result.ErrorInfo != null) {
                        result.Result.ErrorInfo = new MessageScan4_5Library.IF.Common.ResultNS.ErrorInfo();
                        result.Result.ErrorInfo.Code = input.Result.ErrorInfo.Code;
                        result.Result.ErrorInfo.Description = input.Result.ErrorInfo.Description;
                    }
                }
                // A null ApplicationConfiguration leaves the device field null rather than an
                // object with default GroupID and UseInformationNetwork.
                if (input.ApplicationConfiguration != null) {
                    result.ApplicationConfiguration = new MessageScan4_5Library.IF.Common.ApplicationConfigurationNS.ApplicationConfiguration();
                    result.ApplicationConfiguration.GroupID = input.ApplicationConfiguration.GroupID;
                    result.ApplicationConfiguration.UseInformationNetwork = input.ApplicationConfiguration.UseInformationNetwork;
                }

            }

            return result;
        }
    }
}
