/*
 * Translates get-data messages between the device-side types and the SDK's own types, in both
 * directions. ToReqSdkIF turns an incoming DevReqExtGetData into a ReqGetData for the application.
 * ToResMessage turns the application's ResGetData reply back into a DevResExtGetData for the
 * device. Both methods build fresh target objects member by member, with null checks guarding most
 * nested parts, and both return null when given null. The class keeps no state and cannot be
 * instantiated, so callers use the static methods directly and in any order.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS;

using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS;


namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_7.Convert
{
    /// <summary>
    /// Converts data messages. DeviceDefaultSetting is passed to the application only when the
    /// device sends it.
    /// </summary>
    internal class EventGetDataParameter
    {
        /// <summary>
        /// A private constructor blocks instances, so the static conversion methods are the only
        /// entry points.
        /// </summary>
        private EventGetDataParameter() { }

        /// <summary>
        /// Builds a new ReqGetData from the device request. Each of the four nested parts is
        /// created on the output only when the input has it, so an absent part stays null rather
        /// than becoming an empty object.
        /// </summary>
        public static ReqGetData ToReqSdkIF(DevReqExtGetData input)
        {
            ReqGetData result = null;

            // With null input the method skips all copying and returns the initial null.
            if (input != null) {

                result = new ReqGetData();
                if (input.ApplicationRegistration != null) {
                    // A new SDK-side object is created here instead of reusing the device's
                    // instance, because the two sides use different types.
                    result.ApplicationRegistration = new ApplicationRegistration();
                    result.ApplicationRegistration.No = input.ApplicationRegistration.No;
                    result.ApplicationRegistration.Node = input.ApplicationRegistration.Node;
                    result.ApplicationRegistration.Name = input.ApplicationRegistration.Name;
                }
                if (input.DeviceDefaultSetting != null) {
                    result.DeviceDefaultSetting = new IF.Common.DeviceDefaultSettingNS.DeviceDefaultSetting();
                    result.DeviceDefaultSetting.DestinationHost = input.DeviceDefaultSetting.DestinationHost;
                    result.DeviceDefaultSetting.Mail = input.DeviceDefaultSetting.Mail;
                    result.DeviceDefaultSetting.Text = input.DeviceDefaultSetting.Text;
                }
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
        /// Unlike the other fields, TransactionID is read without a null check, so a reply without
        /// it throws and Receive answers with the application error.
        /// </summary>
        public static DevResExtGetData ToResMessage(ResGetData input)
        {
            DevResExtGetData result = null;

            // Null input returns null. Any other input gets a new reply object, even when all of
            // its parts are absent.
            if (input != null) {

                result = new DevResExtGetData();

                if (input.KeepAlive != null) {
                    result.KeepAlive = new MessageScan4_5Library.IF.Common.KeepAliveNS.KeepAlive();
                    result.KeepAlive.TimeoutDuration = input.KeepAlive.TimeoutDuration;
                    result.KeepAlive.Request = input.KeepAlive.Request;
                }
                // ResultInfo is copied whenever Result exists. ErrorInfo is added only if the SDK
                // reply has one.
                if (input.Result != null) {
                    result.Result = new MessageScan4_5Library.IF.Common.ResultNS.Result();
                    result.Result.ResultInfo = input.Result.ResultInfo;

                    if (input.Result.ErrorInfo != null) {
                        result.Result.ErrorInfo = new MessageScan4_5Library.IF.Common.ResultNS.ErrorInfo();
                        result.Result.ErrorInfo.Code = input.Result.ErrorInfo.Code;
                        result.Result.ErrorInfo.Description = input.Result.ErrorInfo.Description;
                    }
                }
                result.TransactionID = new TransactionID();
                result.TransactionID.ID = input.TransactionID.ID;
            }

            return result;
        }

    }
}
