/*
 * Converts get-screen messages between the MessageScanBrowser3_6 device types and the
 * SequenceScanLibrary types. ToReqSdkIF maps the device request into ReqGetScreen, and
 * ToResMessage maps ResGetScreen back into the device response. Both put a string path table, a
 * new output object and CopyValue.CopyTo together in the same order.
 */
using System;
using System.Collections.Generic;



namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_1.Convert
{
    class EventGetScreenParameter
    {
        public EventGetScreenParameter()
        {

        }

        // EventGetScreenされたIF(input)からReqGetScreenを取得
        // 項目の中に親と同格の値はXML1.0の場合エラーになる
        // XML1.1では同格の値はすべて無視される
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetScreenNS.ReqGetScreen
            ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtGetScreenNS.DevReqExtGetScreen input)
        {

            // The input paths are on the left, so CopyTo is called with false. EventInfo is the
            // member this request carries besides the shared Session, User, Langcode and
            // registration rows.
            string[,] assignToSelf = new string[,] {

                {"DevReqExtGetScreen.ApplicationRegistration", "ReqGetScreen.ApplicationRegistration"},
                {"DevReqExtGetScreen.DeviceInformation", "ReqGetScreen.DeviceInformation"},

                {"DevReqExtGetScreen.Session", "ReqGetScreen.Session"},
                {"DevReqExtGetScreen.User", "ReqGetScreen.User"},
                {"DevReqExtGetScreen.EventInfo", "ReqGetScreen.EventInfo"},

                {"DevReqExtGetScreen.Langcode", "ReqGetScreen.Langcode"},
            };

            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetScreenNS.ReqGetScreen output = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetScreenNS.ReqGetScreen();
            CopyValue objCopyValue = new CopyValue();
            objCopyValue.CopyTo(false, assignToSelf, input, output);

            return output;
        }


        // ResGetScreenからDevResExtGetScreenを取得
        public static DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetScreenNS.DevResExtGetScreen
            ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetScreenNS.ResGetScreen input)
        {
            // The output DevResExtGetScreen paths are on the left and the flag is true. Only
            // Result and Screen are mapped.
            string[,] assignToSelf = new string[,] {
                {"DevResExtGetScreen.Result", "ResGetScreen.Result"},
                {"DevResExtGetScreen.Screen", "ResGetScreen.Screen"},
            };

            DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetScreenNS.DevResExtGetScreen output = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();
            CopyValue objCopyValue = new CopyValue();
            objCopyValue.CopyTo(true, assignToSelf, input, output);

            return output;
        }
    }
}
