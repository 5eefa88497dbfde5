/*
 * Builds the Message-library request AppReqExtSetJobReceiptState from the SD
 * ReqSetJobReceiptState, the opposite direction from the event conversions. The class cannot be
 * instantiated because its constructor is private. Its one static method maps registration,
 * session and StartKeyState through CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using ReqSetJobReceiptStateNS = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqSetJobReceiptStateNS;
using AppReqExtSetJobReceiptStateNS = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtSetJobReceiptStateNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_7.Convert
{
    /// <summary>
    /// 起動キー解除準備完了に関する情報を通知するメソッドに対しての引数に与える情報
    /// </summary>
    class SetJobReceiptStateParameter
    {
        /// <summary>
        /// 起動キー解除準備完了に関する情報を通知するメソッドに対しての引数に与える情報
        /// </summary>
        private SetJobReceiptStateParameter()
        {
        }

        /// <summary>
        /// 起動キー解除準備完了に関する情報を通知するメソッドに対しての引数に与える情報
        /// </summary>
        /// <param name="input">Messageから与えられた起動キー解除準備完了に関する情報を通知するメソッドに対しての引数に与える情報。</param>
        /// <returns>SDからを記述するメソッドに与える起動キー解除準備完了要求情報集約体</returns>
        public static AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState
            ToReqMessage(ReqSetJobReceiptStateNS.ReqSetJobReceiptState input)
        {
            // There is no User or DeviceInformation row; StartKeyState is the only field specific
            // to this request.
            string[,] arr =
            {
                //( Message側, SD側 )
                {"AppReqExtSetJobReceiptState.ApplicationRegistration", "ReqSetJobReceiptState.ApplicationRegistration"},
                {"AppReqExtSetJobReceiptState.Session", "ReqSetJobReceiptState.Session"},
                {"AppReqExtSetJobReceiptState.StartKeyState", "ReqSetJobReceiptState.StartKeyState"},
            };

            AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState ret;
            ret = new AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState();

            CopyValue cp = new CopyValue();
            // true, because the input is the SD type.
            cp.CopyTo(true, arr, input, ret);

            return ret;
        }

    }
}
