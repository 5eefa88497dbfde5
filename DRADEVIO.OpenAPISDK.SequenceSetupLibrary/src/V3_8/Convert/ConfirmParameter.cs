/*
 * Converts confirm messages in both directions between the message interface and the SDK
 * interface. ToResSdkIF builds a new SDK response from a message response, and ToReqMessage builds
 * a new message request from an SDK request. Each method declares a path map and hands it to a
 * fresh CopyValue, and neither keeps state between calls.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using ResConfirmNS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS;
using ReqConfirmNS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqConfirmNS;
using AppResExtConfirmNS = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtConfirmNS;
using AppReqExtConfirmNS = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    class ConfirmParameter
    {
        /// <summary>
        /// constrcutor
        /// </summary>
        private ConfirmParameter()
        {

        }

        /// <summary>
        /// ResのMessageパラメーターからSDKパラメーターへの変換
        /// </summary>
        /// <param name="input">MesageIF パラメーター</param>
        /// <returns>SDKパラメーター</returns>
        public static ResConfirmNS.ResConfirm ToResSdkIF(AppResExtConfirmNS.AppResExtConfirm input)
        {
            // In both maps the first column names the message-side path and the second the
            // SDK-side path. Only CopyTo's leading flag changes with direction: it is false here
            // and true in ToReqMessage.
            string[,] copyMap = {
                {"AppResExtConfirm.Result", "ResConfirm.Result"},
                {"AppResExtConfirm.Item", "ResConfirm.Item"},
        	};

            ResConfirmNS.ResConfirm output = new ResConfirmNS.ResConfirm();

            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(false, copyMap, input, output);

            return output;
        }

        /// <summary>
        /// ReqのSDKパラメーターからMessageパラメーターへの変換
        /// </summary>
        /// <param name="input">インプット　sdk</param>
        /// <returns>アウトプット　mfpframework</returns>
        public static AppReqExtConfirmNS.AppReqExtConfirm ToReqMessage(ReqConfirmNS.ReqConfirm input)
        {
            string[,] copyMap = {
                {"AppReqExtConfirm.Session", "ReqConfirm.Session"},
                {"AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration"},
		        {"AppReqExtConfirm.Item", "ReqConfirmNS.Item"},
        	};

            // A new message object is created on each call, unlike
            // ChangeApplicationDetailsParameter.ToReqMessage, which fills an instance the caller
            // supplies.
            AppReqExtConfirmNS.AppReqExtConfirm output = new AppReqExtConfirmNS.AppReqExtConfirm();

            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, copyMap, input, output);

            return output;
        }
    }
}
