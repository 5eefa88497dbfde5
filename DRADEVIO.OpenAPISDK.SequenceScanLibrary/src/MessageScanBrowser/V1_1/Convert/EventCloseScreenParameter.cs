/*
 * Maps close-screen messages between the device-side MessageScanBrowser3_6 types and the
 * SequenceScanLibrary types. ToReqSdkIF maps the device request into ReqCloseScreen, and
 * ToResMessage maps ResCloseScreen back into the device response. Each call rebuilds its path
 * table and output object and hands both to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;



namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_1.Convert
{
    class EventCloseScreenParameter
    {
        /// <summary>
        /// Instances carry no state, and both conversions are static, so callers need no instance.
        /// </summary>
        public EventCloseScreenParameter()
        {

        }

        // EventCloseScreenされたIF(input)からReqEventCloseScreenを取得
        // 項目の中に親と同格の値はXML1.0の場合エラーになる
        // XML1.1では同格の値はすべて無視される
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqCloseScreenNS.ReqCloseScreen
            ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtCloseScreenNS.DevReqExtCloseScreen input)
        {

            // DevReqExtCloseScreen (input) paths are on the left and ReqCloseScreen paths on the
            // right, so CopyTo gets false.
            string[,] assignToSelf = new string[,] {

                {"DevReqExtCloseScreen.ApplicationRegistration", "ReqCloseScreen.ApplicationRegistration"},
                {"DevReqExtCloseScreen.DeviceInformation", "ReqCloseScreen.DeviceInformation"},
                {"DevReqExtCloseScreen.User", "ReqCloseScreen.User"},

                {"DevReqExtCloseScreen.Session", "ReqCloseScreen.Session"},
                {"DevReqExtCloseScreen.ScanSetting", "ReqCloseScreen.ScanSetting"},
                {"DevReqExtCloseScreen.Screen", "ReqCloseScreen.Screen"},
                {"DevReqExtCloseScreen.BoxSetting", "ReqCloseScreen.BoxSetting"},
            };

            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqCloseScreenNS.ReqCloseScreen output = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqCloseScreenNS.ReqCloseScreen();
            CopyValue objCopyValue = new CopyValue();
            objCopyValue.CopyTo(false, assignToSelf, input, output);

            return output;
        }


        // ResCloseScreenからDevResExtCloseScreenを取得
        public static DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen
            ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResCloseScreenNS.ResCloseScreen input)
        {
            // DevResExtCloseScreen (output) paths are on the left and input paths on the right,
            // which is why CopyTo receives true. Only Result and DisplayError are listed for this
            // response.
            string[,] assignToSelf = new string[,] {
                {"DevResExtCloseScreen.Result", "ResCloseScreen.Result"},
                {"DevResExtCloseScreen.DisplayError", "ResCloseScreen.DisplayError"},
            };

            DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen output = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen();
            CopyValue objCopyValue = new CopyValue();
            objCopyValue.CopyTo(true, assignToSelf, input, output);

            return output;
        }
    }
}
