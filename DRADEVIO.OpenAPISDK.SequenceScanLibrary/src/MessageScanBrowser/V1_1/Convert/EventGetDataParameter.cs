/*
 * Converts get-data messages between the device-side MessageScanBrowser3_6 types and the
 * SequenceScanLibrary types. ToReqSdkIF maps the device request into ReqGetData, and ToResMessage
 * maps ResGetData into the device response. Each call builds a fresh table, a fresh output and a
 * fresh CopyValue, so no state survives between calls.
 */
using System;
using System.Collections.Generic;



namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_1.Convert
{
    class EventGetDataParameter
    {
        public EventGetDataParameter()
        {

        }

        // EventGetDataされたIF(input)からReqGetDataを取得
        // 項目の中に親と同格の値はXML1.0の場合エラーになる
        // XML1.1では同格の値はすべて無視される
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS.ReqGetData
            ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtGetDataNS.DevReqExtGetData input)
        {

            // DevReqExtGetData (input) paths are on the left and ReqGetData paths on the right.
            // Adding a member means adding a row with the exact member names as strings, since
            // nothing checks them at compile time.
            string[,] assignToSelf = new string[,] {

                {"DevReqExtGetData.ApplicationRegistration", "ReqGetData.ApplicationRegistration"},
                {"DevReqExtGetData.DeviceInformation", "ReqGetData.DeviceInformation"},

                {"DevReqExtGetData.Session", "ReqGetData.Session"},
                {"DevReqExtGetData.User", "ReqGetData.User"},
                {"DevReqExtGetData.Screen", "ReqGetData.Screen"},

                {"DevReqExtGetData.Langcode", "ReqGetData.Langcode"},
            };

            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS.ReqGetData output = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS.ReqGetData();
            CopyValue objCopyValue = new CopyValue();
            objCopyValue.CopyTo(false, assignToSelf, input, output);

            return output;
        }


        // ResGetDataからDevResExtGetDataを取得
        // 項目の中に親と同格の値はXML1.0の場合エラーになる
        // XML1.1では同格の値はすべて無視される
        public static DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.DevResExtGetData
            ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.ResGetData input)
        {
            // The output paths are on the left and the input paths on the right. That order is why
            // CopyTo below is called with true rather than false.
            string[,] assignToSelf = new string[,] {
                {"DevResExtGetData.Result", "ResGetData.Result"},
                {"DevResExtGetData.Type", "ResGetData.Type"},

                // ResGetDataの直下に含まれるOptionalMessageDataをDevResExtGetDataにコピーする
                {"DevResExtGetData.OptionalMessageData", "ResGetData.OptionalMessageData"},
            };

            // A new DevResExtGetData is created on every call, so callers may change the returned
            // object without affecting later conversions.
            DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.DevResExtGetData output = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.DevResExtGetData();
            CopyValue objCopyValue = new CopyValue();
            objCopyValue.CopyTo(true, assignToSelf, input, output);

            return output;
        }

    }
}
