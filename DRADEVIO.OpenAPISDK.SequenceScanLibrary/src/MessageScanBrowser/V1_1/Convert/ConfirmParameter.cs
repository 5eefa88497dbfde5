/*
 * Converts confirm messages in both directions. ToReqMessage turns the caller's ReqConfirm into an
 * AppReqExtConfirm request, and ToResSdkIF turns the AppResExtConfirm reply into the ResConfirm
 * handed back to the using application. Both build a fresh output, describe the field mapping as a
 * table of path pairs with the target first, and let CopyValue.CopyTo do the copying. KeyPair is a
 * small struct holding two strings.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_1.Convert
{
    class ConfirmParameter
    {
        public ConfirmParameter()
        {
        }

        /// <summary>
        /// Maps session, registration and item onto the request, passing true to CopyTo like the
        /// other request converters.
        /// </summary>
        public static DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtConfirmNS.AppReqExtConfirm ToReqMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmNS.ReqConfirm input)
        {
            #region Copy Rule
            string[,] _arrCopyRule =
            {
                { "AppReqExtConfirm.Session", "ReqConfirm.Session" },
                { "AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration" },
                { "AppReqExtConfirm.Item", "ReqConfirmNS.Item" }
            };
            #endregion

            DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtConfirmNS.AppReqExtConfirm output = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtConfirmNS.AppReqExtConfirm();
            new CopyValue().CopyTo(true, _arrCopyRule, input, output);
            return output;
        }

        /// <summary>
        /// ResExtConfirmから利用アプリケーションに送るResConfirmへの変換
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmNS.ResConfirm ToResSdkIF(DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtConfirmNS.AppResExtConfirm input)
        {
            // Copy Rule
            string[,] _arrCopyRule =
            {
                { "AppResExtConfirm.Result", "ResConfirm.Result" },
                { "AppResExtConfirm.Item", "ResConfirm.Item" }
            };
            //インスタンスの生成
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmNS.ResConfirm output = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmNS.ResConfirm();
            //コピー
            new CopyValue().CopyTo(false, _arrCopyRule, input, output);
            //返答
            return output;
        }
    }
    /// <summary>
    /// A plain value type holding two keys. The constructor sets both fields, and a default
    /// instance leaves both null.
    /// </summary>
    internal struct KeyPair
    {
        public KeyPair(string key1, string key2)
        {
            Key1 = key1;
            Key2 = key2;
        }
        public string Key1;

        public string Key2;
    }
}
