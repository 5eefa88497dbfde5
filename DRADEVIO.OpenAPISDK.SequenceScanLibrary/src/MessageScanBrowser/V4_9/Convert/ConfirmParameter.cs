/*
 * Converts confirm messages in both directions. The SDK-side request becomes the message-library
 * request, and the message-library response becomes the SDK-side response. Each method builds its
 * own path-pair table and lets CopyValue fill a newly created output from the input.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_9.Convert
{
    class ConfirmParameter
    {
        public ConfirmParameter()
        { }

        /// <summary>
        /// SDKIF形式のリクエストデータをメッセージクラスに変換
        /// </summary>
        /// <param name="input">Confirm(シーケンス)のリクエスト情報</param>
        /// <returns>Confirm</returns>
        public static AppReqExtConfirm ToReqMessage(ReqConfirm input)
        {
            // The session, registration and item sections are mapped. The left column names the
            // output type and the right column the source.
            string[,] pairList = 
            {
                { "AppReqExtConfirm.Session"   , "ReqConfirm.Session" },
                { "AppReqExtConfirm.ApplicationRegistration" , "ReqConfirm.ApplicationRegistration" },
                { "AppReqExtConfirm.Item"   , "ReqConfirmNS.Item" },
            };

            AppReqExtConfirm output = new AppReqExtConfirm();

            CopyValue cv = new CopyValue();
            cv.CopyTo(true, pairList, input, output);

            return output;
        }

        public static ResConfirm ToResSdkIF(AppResExtConfirm input)
        {
            // Only the Result and Item sections are carried back from the message-library response
            // to the SDK response.
            string[,] pairList = 
            {
                { "AppResExtConfirm.Result", "ResConfirm.Result" }, 
                { "AppResExtConfirm.Item", "ResConfirm.Item" },  
            };

            ResConfirm output = new ResConfirm();

            CopyValue cv = new CopyValue();
            // False here, where the request conversions pass true. The effect of the flag is
            // decided inside CopyValue.
            cv.CopyTo(false, pairList, input, output);

            return output;
        }
    }
}
