/*
 * Translates connect messages between the MessageScanBrowser3_6 device types and the
 * SequenceScanLibrary types. ToReqSdkIF builds a ReqConnect from the device request, and
 * ToResMessage builds the device response from a ResConnect. Each method creates a new output
 * object and lets CopyValue.CopyTo fill it from a path table.
 */
using System;
using System.Collections.Generic;



namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_1.Convert
{
    class EventConnectParameter
    {
        public EventConnectParameter()
        {

        }

        // EventConnectされたIF(input)からReqConnectを取得
        // 項目の中に親と同格の値はXML1.0の場合エラーになる
        // XML1.1では同格の値はすべて無視される
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS.ReqConnect
            ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtConnectNS.DevReqExtConnect input)
        {

            // The input paths are on the left and the flag is false. This request table has no
            // Session or User row, unlike the other requests in these files.
            string[,] assignToSelf = new string[,] {

                {"DevReqExtConnect.ApplicationRegistration", "ReqConnect.ApplicationRegistration"},
                {"DevReqExtConnect.DeviceInformation", "ReqConnect.DeviceInformation"},
                {"DevReqExtConnect.Langcode", "ReqConnect.Langcode"},
            };

            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS.ReqConnect output = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS.ReqConnect();
            CopyValue objCopyValue = new CopyValue();
            objCopyValue.CopyTo(false, assignToSelf, input, output);

            return output;
        }


        // ResConnectからDevResExtConnectを取得
        // 項目の中に親と同格の値はXML1.0の場合エラーになる
        // XML1.1では同格の値はすべて無視される
        public static DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtConnectNS.DevResExtConnect
            ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConnectNS.ResConnect input)
        {
            // The output DevResExtConnect paths are on the left. Session is carried back to the
            // device alongside Result.
            string[,] assignToSelf = new string[,] {
                {"DevResExtConnect.Result", "ResConnect.Result"},
                {"DevResExtConnect.Session", "ResConnect.Session"},
            };

            DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtConnectNS.DevResExtConnect output = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtConnectNS.DevResExtConnect();
            CopyValue objCopyValue = new CopyValue();
            objCopyValue.CopyTo(true, assignToSelf, input, output);

            return output;
        }
    }

}
