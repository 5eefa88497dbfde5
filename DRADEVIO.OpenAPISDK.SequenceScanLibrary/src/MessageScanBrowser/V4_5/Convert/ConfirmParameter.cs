/*
 * Converts confirm messages in both directions between the SDK interface types and the 3.6 library
 * types. ToReqMessage turns the SDK request into the library request, and ToResSdkIF turns the
 * library response back into the SDK response. Each method builds a path table whose left column
 * names the library-side type, creates a new target, and calls CopyValue.CopyTo. The flag passed
 * is true for the request and false for the response. The file also declares KeyPair, a small
 * value type that holds two strings.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_5.Convert
{
    internal class ConfirmParameter
    {
        #region constructor
        /// <summary>
        /// Both methods are static, so no instance is needed to use them.
        /// </summary>
        public ConfirmParameter()
        {
        }
        #endregion

        #region define method

        public static MessageScanBrowser3_6Library.IF.AppReqExtConfirmNS.AppReqExtConfirm ToReqMessage(IF.ReqConfirmNS.ReqConfirm input)
        {
            string[,] assoc = new string[,] {
                { "AppReqExtConfirm.Session",                  "ReqConfirm.Session" },
                { "AppReqExtConfirm.ApplicationRegistration",  "ReqConfirm.ApplicationRegistration" },
                { "AppReqExtConfirm.Item",                     "ReqConfirmNS.Item"} };

            MessageScanBrowser3_6Library.IF.AppReqExtConfirmNS.AppReqExtConfirm output = new MessageScanBrowser3_6Library.IF.AppReqExtConfirmNS.AppReqExtConfirm();

            CopyValue convert = new CopyValue();
            convert.CopyTo(true, assoc, input, output);

            return output;
        }

        /// <summary>
        /// Here the input is the library-side response, yet the table's left column still names
        /// that library type, and CopyTo receives false instead of true.
        /// </summary>
        public static IF.ResConfirmNS.ResConfirm ToResSdkIF(MessageScanBrowser3_6Library.IF.AppResExtConfirmNS.AppResExtConfirm input)
        {
            string[,] assoc = new string[,] {
                { "AppResExtConfirm.Result",                "ResConfirm.Result" },
                { "AppResExtConfirm.Item",                  "ResConfirm.Item",  } };

            IF.ResConfirmNS.ResConfirm output = new IF.ResConfirmNS.ResConfirm();

            CopyValue convert = new CopyValue();
            convert.CopyTo(false, assoc, input, output);

            return output;
        }
        #endregion
    }

    /// <summary>
    /// Holds two strings, which the constructor sets together; the fields are public and can be
    /// changed after construction.
    /// </summary>
    internal struct KeyPair
    {
        public string Key1;
        public string Key2;

        /// <summary>
        /// As a struct, default(KeyPair) skips this constructor and leaves both fields null.
        /// </summary>
        public KeyPair(string key1, string key2)
        {
            Key1 = key1;
            Key2 = key2;
        }
    }
}
