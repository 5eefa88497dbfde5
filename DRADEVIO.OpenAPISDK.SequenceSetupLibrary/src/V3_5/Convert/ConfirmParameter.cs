/*
 * Converts confirm messages in both directions between the SDK interface types and the
 * message-library types. Each static method builds a member-path table, creates a fresh target
 * object and has CopyValue.CopyTo copy the listed members. It passes false for the response
 * direction and true for the request direction.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.Convert
{
    #region ConfirmParameter class
    /// <summary>
    /// 確認要求SDK IFとの引数変換をサポートします
    /// </summary>
    internal class ConfirmParameter
    {
        /// <summary>
        /// Private, so the class is used only through its static methods.
        /// </summary>
        private ConfirmParameter()
        {
        }

        /// <summary>
        /// SDK I/F向けの応答パラメータへ変換します
        /// </summary>
        /// <param name="input">MFP IF形式確認応答メッセージ</param>
        public static ResConfirm ToResSdkIF(AppResExtConfirm input)
        {
            // In both tables the left column names members of the message-library type and the
            // right column members of the SDK type, whichever side is the source.
            string[,] Params ={
                {"AppResExtConfirm.Result","ResConfirm.Result"},
                {"AppResExtConfirm.Item","ResConfirm.Item"}
                              };
            // A new response object is returned on every call, so members not listed in the table
            // keep their defaults.
            ResConfirm res = new ResConfirm();
            CopyValue cauc = new CopyValue();
            cauc.CopyTo(false, Params, input, res);
            return res;
        }

        /// <summary>
        /// MFP IF向けの要求パラメータへ変換します
        /// </summary>
        /// <param name="input">SDK IF形式確認要求メッセージ</param>
        public static AppReqExtConfirm ToReqMessage(ReqConfirm input)
        {
            string[,] Params ={
                {"AppReqExtConfirm.Session","ReqConfirm.Session"},
                {"AppReqExtConfirm.ApplicationRegistration","ReqConfirm.ApplicationRegistration"},
                {"AppReqExtConfirm.Item","ReqConfirmNS.Item"}
                              };
            // A new request message is created on each call, so nothing carries over from an
            // earlier conversion.
            AppReqExtConfirm output = new AppReqExtConfirm();
            CopyValue cauc = new CopyValue();
            cauc.CopyTo(true, Params, input, output);
            return output;
        }
    }
    #endregion
}
