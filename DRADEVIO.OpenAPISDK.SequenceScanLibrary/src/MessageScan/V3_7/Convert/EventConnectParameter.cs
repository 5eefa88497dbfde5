/*
 * Converts connect messages between device-side and SDK types. The request direction carries
 * DeviceInformation, ApplicationRegistration and Langcode, and the response direction carries
 * Result and Session. Both static methods share no state and return null for null input. Each
 * builds nested objects fresh, and only when their source object is non-null.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConnectNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS;

using DRADEVIO.OpenAPISDK.MessageScan4_5Library;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtConnectNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtConnectNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.SessionNS;


namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_7.Convert
{
    /// <summary>
    /// Not called by Receive, which converts connect messages inline; both must change together.
    /// </summary>
    internal class EventConnectParameter
    {
        /// <summary>
        /// Private so the class is used only through its static methods.
        /// </summary>
        private EventConnectParameter() { }

        public static ReqConnect ToReqSdkIF(DevReqExtConnect input)
        {
            ReqConnect result = null;

            if (input != null) {

                result = new ReqConnect();

                // Only DeviceID is carried from the device information; a null DeviceInformation
                // leaves the SDK field null.
                if (input.DeviceInformation != null) {
                    result.DeviceInformation = new DeviceInformation();
                    result.DeviceInformation.DeviceID = input.DeviceInformation.DeviceID;
                }
                // Name, No and Node are copied one by one; a null ApplicationRegistration leaves
                // the SDK field null instead of holding an empty object.
                if (input.ApplicationRegistration != null) {
                    result.ApplicationRegistration = new ApplicationRegistration();
                    result.ApplicationRegistration.Name = input.ApplicationRegistration.Name;
                    result.ApplicationRegistration.No = input.ApplicationRegistration.No;
                    result.ApplicationRegistration.Node = input.ApplicationRegistration.Node;
                }

                // Langcode is copied even when every nested object is absent.
                result.Langcode = input.Langcode;
            }

            return result;
        }

        /// <summary>
        /// Returns null for null input; nested Result and Session are created only when their
        /// source is present.
        /// </summary>
        public static DevResExtConnect ToResMessage(ResConnect input)
        {
            DevResExtConnect result = null;

            if (input != null) {

                result = new DevResExtConnect();

                if (input.Result != null) {
                    result.Result = new MessageScan4_5Library.IF.Common.ResultNS.Result();
                    result.Result.ResultInfo = input.Result.ResultInfo;

                    // ErrorInfo sits inside Result, so it can only be set when Result exists; Code
                    // and Description are copied together.
                    if (input.Result.ErrorInfo != null) {
                        result.Result.ErrorInfo = new MessageScan4_5Library.IF.Common.ResultNS.ErrorInfo();
                        result.Result.ErrorInfo.Code = input.Result.ErrorInfo.Code;
                        result.Result.ErrorInfo.Description = input.Result.ErrorInfo.Description;
                    }
                }
                // Session.ID is the only session value sent back; with a null Session the device
                // response has no Session.
                if (input.Session != null) {
                    result.Session = new MessageScan4_5Library.IF.Common.SessionNS.Session();
                    result.Session.ID = input.Session.ID;
                }
            }

            return result;
        }
    }
}
