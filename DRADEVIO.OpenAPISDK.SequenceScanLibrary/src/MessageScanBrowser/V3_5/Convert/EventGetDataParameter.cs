/*
 * Converts data-retrieval traffic both ways. ToReqSdkIF turns a DevReqExtGetData into the IF
 * ReqGetData. ToResMessage turns an IF ResGetData into a DevResExtGetData. Each method builds a
 * table pairing same-named members and passes it, the input and a new output object to
 * CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_5.Convert
{
    /// <summary>
    /// データ取得時のパラメータを変換する
    /// </summary>
    class EventGetDataParameter
    {
        /// <summary>
        /// The constructor is empty and the converters are static, so an instance carries no state.
        /// </summary>
        public EventGetDataParameter()
        {

        }

        /// <summary>
        /// イベント要求のデータ取得をIFの形に変換する。
        /// </summary>
        /// <param name="input">変換前のデータ</param>
        /// <returns>変換後のデータ</returns>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS.ReqGetData ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtGetDataNS.DevReqExtGetData input)
        {
            // Six sections are listed for the request, including Screen and Langcode. The first
            // column names the message-library type, which is the input here.
            string[,] relationship = new string[,] {
                {"DevReqExtGetData.ApplicationRegistration", "ReqGetData.ApplicationRegistration"},
                {"DevReqExtGetData.DeviceInformation", "ReqGetData.DeviceInformation"},
                {"DevReqExtGetData.Session", "ReqGetData.Session"},
                {"DevReqExtGetData.User", "ReqGetData.User"},
                {"DevReqExtGetData.Screen", "ReqGetData.Screen"},
                {"DevReqExtGetData.Langcode", "ReqGetData.Langcode"}
            };

            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS.ReqGetData output = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS.ReqGetData();

            // 同名のパラメータのみコピー
            CopyValue copy = new CopyValue();
            // The flag is false because the message-library object is the source.
            copy.CopyTo(false, relationship, input, output);

            return output;
        }

        /// <summary>
        /// IFのイベント応答のデータ取得の形に変換する。
        /// </summary>
        /// <param name="input">変換前のデータ</param>
        /// <returns>変換後のデータ</returns>
        public static DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.DevResExtGetData ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.ResGetData input)
        {
            // Result, Type and OptionalMessageData are the only response sections listed. The
            // first column again names the message-library type, now the output.
            string[,] relationship = new string[,] {
                {"DevResExtGetData.Result", "ResGetData.Result"},
                {"DevResExtGetData.Type", "ResGetData.Type"},
                {"DevResExtGetData.OptionalMessageData", "ResGetData.OptionalMessageData"}
            };

            DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.DevResExtGetData output = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.DevResExtGetData();

            // 同名のパラメータのみコピー
            CopyValue copy = new CopyValue();
            // The flag is true because the message-library object is the target. The column order
            // is unchanged from ToReqSdkIF.
            copy.CopyTo(true, relationship, input, output);

            return output;
        }
    }
}
