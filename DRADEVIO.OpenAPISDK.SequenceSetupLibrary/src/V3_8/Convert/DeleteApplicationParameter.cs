/*
 * Converts delete-application parameters between the SDK interface types and the message-layer
 * types, in both directions. Each static method builds a one-row name table that pairs the
 * message-side ApplicationRegistration member with the SDK-side member of the same name. It then
 * creates an empty output object, passes both objects and the table to CopyValue.CopyTo, and
 * returns the filled output.
 */
using System;

using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtDeleteApplicationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    /// <summary>アプリケーション削除のクラス</summary>
    internal class DeleteApplicationParameter
    {
        /// <summary>
        /// The private constructor blocks instances, so callers use the static methods only.
        /// </summary>
        private DeleteApplicationParameter() { }
        /// <summary>
        /// パラメータ変換 メッセージ方向
        /// </summary>
        public static AppReqExtDeleteApplication ToReqMessage(ReqDeleteApplication input)
        {
            string[,] ParameterTable = 
            { 
                { "AppReqExtDeleteApplication.ApplicationRegistration" , "ReqDeleteApplication.ApplicationRegistration" }
            };

            AppReqExtDeleteApplication output = new AppReqExtDeleteApplication();

            CopyValue copyValue = new CopyValue();
            // True marks the request direction; ToResSdkIF passes false with the same column
            // layout, where the message-side name comes first.
            copyValue.CopyTo(true, ParameterTable, input, output);

            return output;
        }

        /// <summary>
        /// パラメータ変換 SDK-IF方向
        /// </summary>
        public static ResDeleteApplication ToResSdkIF(AppResExtDeleteApplication input)
        {
            string[,] ParameterTable = 
            { 
                { "AppResExtDeleteApplication.ApplicationRegistration" , "ResDeleteApplication.ApplicationRegistration" }
            };

            ResDeleteApplication output = new ResDeleteApplication();

            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(false, ParameterTable, input, output);

            return output;
        }
    }
}
