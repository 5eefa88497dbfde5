/*
 * Turns a DevRptExtNotifyCloseScreen report into the SDK's RptNotifyCloseScreen through
 * CopyValue.CopyTo and a four-row name table. Only this one direction is converted.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevRptExtNotifyCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptNotifyCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_7.Convert
{
    class EventNotifyCloseScreenParameter
    {
        /// <summary>
        /// Maps ApplicationRegistration, DeviceInformation, User and CloseInfo, with no Session
        /// row. The input type is in the left column, with the false flag.
        /// </summary>
        public static RptNotifyCloseScreen ToRptSdkIF(DevRptExtNotifyCloseScreen input)
        {
            //Note:浅いコピーを行う引数が文字列と値の場合は必ず名称を結合して親クラス直下に含めること
            string[,] baseAssemblyArray = new string[,]{
                {"DevRptExtNotifyCloseScreen.ApplicationRegistration", "RptNotifyCloseScreen.ApplicationRegistration"},
                {"DevRptExtNotifyCloseScreen.DeviceInformation", "RptNotifyCloseScreen.DeviceInformation"},
                {"DevRptExtNotifyCloseScreen.User", "RptNotifyCloseScreen.User"},
                {"DevRptExtNotifyCloseScreen.CloseInfo", "RptNotifyCloseScreen.CloseInfo"},
            };

            RptNotifyCloseScreen output = new RptNotifyCloseScreen();
            new CopyValue().CopyTo(false, baseAssemblyArray, input, output);
            return output;
        }
    }
}
