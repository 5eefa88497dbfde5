/*
 * Converts an account map request from the SDK interface type into the device message type, and
 * converts the device's reply back into the SDK result type. Both static methods build a
 * two-column path table, create an empty output object and hand both to a new CopyValue instance.
 * In each table the left column names the message type and the right column names the SDK type,
 * and the boolean given to CopyTo selects which side is the source.
 */
using System;

using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetAccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    /// <summary>アカウントマップ取得
    /// </summary>
    internal class GetAccountMapParameter
    {
        /// <summary>
        /// The private constructor stops the class from being instantiated, so it is used only
        /// through its static methods.
        /// </summary>
        private GetAccountMapParameter() { }
        /// <summary>
        /// パラメータ変換 メッセージ方向
        /// </summary>
        public static AppReqExtGetAccountMap ToReqMessage(ReqGetAccountMap input)
        {
            // Both ApplicationRegistration and SpecialUserType are sent. The response echoes
            // SpecialUserType back.
            string[,] ParameterTable = 
            { 
                { "AppReqExtGetAccountMap.ApplicationRegistration" , "ReqGetAccountMap.ApplicationRegistration" },
                { "AppReqExtGetAccountMap.SpecialUserType" , "ReqGetAccountMap.SpecialUserType" }
            };

            // This message type is named in the left column of the table, even though in this
            // direction it is the target of the copy.
            AppReqExtGetAccountMap output = new AppReqExtGetAccountMap();

            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, ParameterTable, input, output);

            return output;
        }

        /// <summary>
        /// パラメータ変換 SDK-IF方向
        /// </summary>
        public static ResGetAccountMap ToResSdkIF(AppResExtGetAccountMap input)
        {
            // Result is copied along with the map itself, so callers read the status from the
            // returned object.
            string[,] ParameterTable = 
            { 
                { "AppResExtGetAccountMap.Result" , "ResGetAccountMap.Result" },
                { "AppResExtGetAccountMap.SpecialUserType" , "ResGetAccountMap.SpecialUserType" },
                { "AppResExtGetAccountMap.AccountMap" , "ResGetAccountMap.AccountMap" }
            };

            // The result object is returned as CopyTo leaves it. This method adds no check of its
            // own on Result or on the map.
            ResGetAccountMap output = new ResGetAccountMap();

            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(false, ParameterTable, input, output);

            return output;
        }
    }
}
