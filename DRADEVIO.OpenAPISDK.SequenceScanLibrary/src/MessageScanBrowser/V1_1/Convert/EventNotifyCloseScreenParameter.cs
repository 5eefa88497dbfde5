/*
 * Converts a notify-close-screen report from the device's DevRptExtNotifyCloseScreen type into the
 * SDK's RptNotifyCloseScreen. It goes in one direction only, and like the other converters it
 * fills a new object through CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;



namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_1.Convert
{
    class EventNotifyCloseScreenParameter
    {
        public EventNotifyCloseScreenParameter()
        {

        }

        // EventNotifyCloseScreenされたIF(input)からRptNotifyCloseScreenを取得
        // 項目の中に親と同格の値はXML1.0の場合エラーになる
        // XML1.1では同格の値はすべて無視される
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen
            ToRptSdkIF(DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevRptExtNotifyCloseScreenNS.DevRptExtNotifyCloseScreen input)
        {

            // The input paths are on the left. This report table has no Session row, and CloseInfo
            // is its report-specific member.
            string[,] assignToSelf = new string[,] {

                {"DevRptExtNotifyCloseScreen.ApplicationRegistration", "RptNotifyCloseScreen.ApplicationRegistration"},
                {"DevRptExtNotifyCloseScreen.DeviceInformation", "RptNotifyCloseScreen.DeviceInformation"},
                {"DevRptExtNotifyCloseScreen.User", "RptNotifyCloseScreen.User"},
                
                {"DevRptExtNotifyCloseScreen.CloseInfo", "RptNotifyCloseScreen.CloseInfo"},
            };

            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen output = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen();
            CopyValue objCopyValue = new CopyValue();
            // This passes false because the left column names the input type.
            objCopyValue.CopyTo(false, assignToSelf, input, output);

            return output;
        }


    }
}
