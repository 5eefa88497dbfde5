/*
 * Converts confirm request and response parameters between the SDK interface types and the
 * DeviceMessage types. Each converter builds a two-column table of dotted member paths and hands
 * it, with the source and a new target object, to CopyValue.CopyTo. The first column always names
 * the DeviceMessage side and the second the SDK side. The copy direction differs, so ToReqMessage
 * passes true and ToResSdkIF passes false.
 */
using System;
using System.Collections.Generic;

using ReqConfirm = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmNS.ReqConfirm;
using ResConfirm = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmNS.ResConfirm;
using AppReqExtConfirm = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppReqExtConfirmNS.AppReqExtConfirm;
using AppResExtConfirm = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppResExtConfirmNS.AppResExtConfirm;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_5.Convert
{
    /// <summary>
    /// Holds no state, and both converters are static.
    /// </summary>
    internal class ConfirmParameter
    {
        public ConfirmParameter()
        { }

        /// <summary>
        /// SDKIFパラメータをDeviceMessage要求パラメータに変換します。
        /// </summary>
        /// <param name="input">SDKIFの要求パラメータ</param>
        /// <returns>変換したDeviceMessage要求パラメータ</returns>
        public static AppReqExtConfirm ToReqMessage(ReqConfirm input)
        {
            // Each row pairs a DeviceMessage path with an SDK path. Here the SDK column is the
            // source.
            string[,] paramTable = {
                { "AppReqExtConfirm.Session", "ReqConfirm.Session" },
                { "AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration" },
                { "AppReqExtConfirm.Item", "ReqConfirmNS.Item" }
            };

            // A new target is created on every call, so callers never share an output object.
            AppReqExtConfirm output = new AppReqExtConfirm();
            CopyValue copy = new CopyValue();
            copy.CopyTo(true, paramTable, input, output);

            // DeviceMessage応答パラメータの値を保存するのは、仕様上必要ないので割愛。

            return output;
        }

        /// <summary>
        /// DeviceMessage応答パラメータをSDKIFパラメータに変換します。
        /// </summary>
        /// <param name="input">DeviceMessage応答パラメータ</param>
        /// <returns>変換したSDKIFの応答パラメータ</returns>
        public static ResConfirm ToResSdkIF(AppResExtConfirm input)
        {
            // Here the first column names the source, the reverse of ToReqMessage.
            string[,] paramTable = {
                { "AppResExtConfirm.Result", "ResConfirm.Result" },
                { "AppResExtConfirm.Item", "ResConfirm.Item" }
            };

            ResConfirm output = new ResConfirm();
            CopyValue copy = new CopyValue();
            copy.CopyTo(false, paramTable, input, output);

            return output;
        }

    }
}
