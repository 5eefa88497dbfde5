/*
 * Maps confirm data between the SDK and message layers in both directions: a message
 * AppResExtConfirm response into an SDK ResConfirm, and an SDK ReqConfirm request into a message
 * AppReqExtConfirm. Each direction builds a new target, lists paired field names in a two-column
 * table, and hands both objects to a new CopyValue. The two directions differ only in the table
 * and the flag passed to CopyTo.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
    class ConfirmParameter
    {
        #region private constructor
        /// <summary>
        /// Private, so the class is used only through its static conversion methods.
        /// </summary>
        private ConfirmParameter()
        {
        }
        #endregion

        /// <summary>
        /// メッセージレスポンスパラメーター→SDKレスポンスパラメーター
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static IF.ResConfirmNS.ResConfirm ToResSdkIF(MessageSetup5_2Library.IF.AppResExtConfirmNS.AppResExtConfirm input)
        {
            //（変換後SDKレスポンスパラメーター）：（変換前Message Schemaメッセージ）
            string[,] vec = {
                //Confirm
                { "AppResExtConfirm.Result", "ResConfirm.Result" }, 
                { "AppResExtConfirm.Item", "ResConfirm.Item" },
            };

            #region Confirm
            // A new ResConfirm is built on every call, so no state is shared between calls.
            IF.ResConfirmNS.ResConfirm output = new IF.ResConfirmNS.ResConfirm();
            CopyValue cv = new CopyValue();
            // False here and true in the request direction is the only difference in how the two
            // methods call CopyTo.
            cv.CopyTo(false, vec, input, output);
            #endregion

            return output;
        }

        /// <summary>
        /// SDKリクエストパラメーター→メッセージリクエストパラメーター
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static MessageSetup5_2Library.IF.AppReqExtConfirmNS.AppReqExtConfirm ToReqMessage(SequenceSetupLibrary.IF.ReqConfirmNS.ReqConfirm input)
        {
            //（Message SchemaのAdditionalInfoの値）：（SDK RequestのObjectの項目名）
            string[,] vec = {
                //Confirm
                { "AppReqExtConfirm.Session", "ReqConfirm.Session" }, 
                { "AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration" }, 
                { "AppReqExtConfirm.Item", "ReqConfirmNS.Item" }, 
            };

            #region Confirm
            // No existing target can be passed in, so every call returns a new message object.
            MessageSetup5_2Library.IF.AppReqExtConfirmNS.AppReqExtConfirm output = new MessageSetup5_2Library.IF.AppReqExtConfirmNS.AppReqExtConfirm();
            CopyValue cv = new CopyValue();
            cv.CopyTo(true, vec, input, output);
            #endregion

            return output;
        }
    }
}
