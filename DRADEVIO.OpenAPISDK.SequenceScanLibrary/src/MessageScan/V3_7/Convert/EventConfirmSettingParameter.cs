/*
 * Converts confirm-setting messages between the device-side message types and the SDK types, with
 * one static method per direction, no shared state and no required call order. Each method returns
 * null for a null input. Otherwise it builds a new object, creates each nested container only when
 * its source is non-null, and copies the leaf values across.
 */
using System;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmSettingNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmSettingNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CommonProcedureNS;

using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtConfirmSettingNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtConfirmSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_7.Convert
{
    /// <summary>
    /// Converts confirm-setting messages. Only Session and TransactionID go to the application, and
    /// only TransactionID and Result come back.
    /// </summary>
    internal class EventConfirmSettingParameter
    {
        /// <summary>
        /// The private constructor blocks instantiation; both methods are static.
        /// </summary>
        private EventConfirmSettingParameter() { }

        public static ReqConfirmSetting ToReqSdkIF(DevReqExtConfirmSetting input)
        {
            // Stays null when input is null, so a missing device request becomes a null SDK
            // request rather than an empty one.
            ReqConfirmSetting result = null;

            if (input != null) {

                result = new ReqConfirmSetting();

                // Session.ID is the only session value carried; a null Session leaves
                // result.Session null.
                if (input.Session != null) {
                    result.Session = new IF.Common.SessionNS.Session();
                    result.Session.ID = input.Session.ID;
                }
                if (input.TransactionID != null) {
                    result.TransactionID = new TransactionID();
                    result.TransactionID.ID = input.TransactionID.ID;
                }
            }

            return result;
        }

        /// <summary>
        /// Returns null when input is null; Receive then throws while setting Result and replies
        /// with the application error.
        /// </summary>
        public static DevResExtConfirmSetting ToResMessage(ResConfirmSetting input)
        {
            DevResExtConfirmSetting result = null;

            if (input != null) {

                result = new DevResExtConfirmSetting();

                if (input.TransactionID != null) {
                    result.TransactionID = new TransactionID();
                    result.TransactionID.ID = input.TransactionID.ID;
                }
                if (input.Result != null) {
                    result.Result = new MessageScan4_5Library.IF.Common.ResultNS.Result();
                    result.Result.ResultInfo = input.Result.ResultInfo;

                    // When ErrorInfo is null, for example on a success reply with only ResultInfo
                    // set, result.Result.ErrorInfo is left unassigned.
                    if (input.Result.ErrorInfo != null) {
                        result.Result.ErrorInfo = new MessageScan4_5Library.IF.Common.ResultNS.ErrorInfo();
                        result.Result.ErrorInfo.Code = input.Result.ErrorInfo.Code;
                        result.Result.ErrorInfo.Description = input.Result.ErrorInfo.Description;
                    }
                }
            }

            return result;
        }

    }
}
