/*
 * Converts get-control-data messages between device-side and SDK types. ToReqSdkIF copies
 * ApplicationRegistration, Session, TransactionID and the ScreenOperationStatus tree, and hands
 * the Selected part of that tree to ToReqSelected. ToResMessage returns Result, TransactionID and
 * End. No state is shared between calls and no call order is needed. Null input gives null output,
 * and each nested object is created only when its source is non-null, so absent parts stay null on
 * the other side.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetControlDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetControlDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS;

using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetControlDataNS;


namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_7.Convert
{
    /// <summary>
    /// Converts control-data messages. The nested Selected is converted by ToReqSelected, which
    /// keeps a null Selected as null.
    /// </summary>
    internal class EventGetControlDataParameter
    {
        /// <summary>
        /// Private constructor; all conversion goes through the static methods.
        /// </summary>
        private EventGetControlDataParameter() { }

        public static ReqGetControlData ToReqSdkIF(DevReqExtGetControlData input)
        {
            ReqGetControlData result = null;

            if (input != null) {

                result = new ReqGetControlData();
                // No, Node and Name are the only registration values carried; a null
                // ApplicationRegistration stays null in the SDK request.
                if (input.ApplicationRegistration != null) {
                    result.ApplicationRegistration = new ApplicationRegistration();
                    result.ApplicationRegistration.No = input.ApplicationRegistration.No;
                    result.ApplicationRegistration.Node = input.ApplicationRegistration.Node;
                    result.ApplicationRegistration.Name = input.ApplicationRegistration.Name;
                }
                if (input.Session != null) {
                    result.Session = new IF.Common.SessionNS.Session();
                    result.Session.ID = input.Session.ID;
                }
                // Only TransactionID.ID is carried; with a null TransactionID the SDK field stays
                // null.
                if (input.TransactionID != null) {
                    result.TransactionID = new TransactionID();
                    result.TransactionID.ID = input.TransactionID.ID;
                }
                // ProxyToken and Text are each copied only when present, so the application sees
                // null rather than empty objects.
                if (input.ScreenOperationStatus != null) {
                    // The SDK object is created whenever ScreenOperationStatus exists. If
                    // Selected, ProxyToken and Text are all null, it arrives with all three null.
                    result.ScreenOperationStatus = new ScreenOperationStatus();
                    // Selected is passed on even when null, because ToReqSelected returns null for
                    // it, so no check is needed here.
                    result.ScreenOperationStatus.Selected = ToReqSelected(input.ScreenOperationStatus.Selected);
                    if (input.ScreenOperationStatus.ProxyToken != null) {
                        result.ScreenOperationStatus.ProxyToken = new ProxyToken();
                        result.ScreenOperationStatus.ProxyToken.Value = input.ScreenOperationStatus.ProxyToken.Value;
                    }
                    if (input.ScreenOperationStatus.Text != null) {
                        result.ScreenOperationStatus.Text = new Text();
                        result.ScreenOperationStatus.Text.Value = input.ScreenOperationStatus.Text.Value;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// The list paging numbers are copied only when ListInfo is present; OperationType and ID
        /// are always copied.
        /// </summary>
        private static ReqGetControlDataNS.Selected ToReqSelected(DevReqExtGetControlDataNS.Selected input)
        {
            // Stays null for a null input, which is what lets the caller pass Selected unchecked.
            ReqGetControlDataNS.Selected result = null;

            if (input != null) {

                result = new ReqGetControlDataNS.Selected();

                result.OperationType = input.OperationType;
                result.ID = input.ID;
                // For example, a Selected with ListInfo null gives an SDK Selected that carries
                // OperationType and ID but no ListInfo.
                if (input.ListInfo != null) {
                    result.ListInfo = new ReqGetControlDataNS.ListInfo();
                    result.ListInfo.ListNumber = input.ListInfo.ListNumber;
                    result.ListInfo.PagingNumber = input.ListInfo.PagingNumber;
                }
            }

            return result;
        }

        /// <summary>
        /// End is copied even when Result and TransactionID are absent.
        /// </summary>
        public static DevResExtGetControlData ToResMessage(ResGetControlData input)
        {
            DevResExtGetControlData result = null;

            if (input != null) {

                result = new DevResExtGetControlData();

                // This direction rebuilds a device-side Result rather than passing the SDK object
                // through; ResultInfo is copied whenever Result exists.
                if (input.Result != null) {
                    result.Result = new MessageScan4_5Library.IF.Common.ResultNS.Result();
                    result.Result.ResultInfo = input.Result.ResultInfo;

                    // ErrorInfo can be copied only under an existing Result; Code and Description
                    // travel together.
                    if (input.Result.ErrorInfo != null) {
                        result.Result.ErrorInfo = new MessageScan4_5Library.IF.Common.ResultNS.ErrorInfo();
                        result.Result.ErrorInfo.Code = input.Result.ErrorInfo.Code;
                        result.Result.ErrorInfo.Description = input.Result.ErrorInfo.Description;
                    }
                }
                if (input.TransactionID != null) {
                    result.TransactionID = new TransactionID();
                    result.TransactionID.ID = input.TransactionID.ID;
                }
                // Unlike Result and TransactionID, End is assigned as is rather than rebuilt into
                // a new object.
                result.End = input.End;
            }

            return result;
        }

    }
}
