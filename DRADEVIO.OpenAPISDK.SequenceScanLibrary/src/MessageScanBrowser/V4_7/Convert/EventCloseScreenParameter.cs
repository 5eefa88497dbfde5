/*
 * Converts the close-screen exchange between the library's DevReqExt and DevResExt types and the
 * SDK's ReqCloseScreen and ResCloseScreen. Requests go from the library type to the SDK type
 * through ToReqSdkIF, and responses go back through ToResMessage. Each method builds a name-pair
 * table and a new output object and passes both, with the input, to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_7.Convert
{
    class EventCloseScreenParameter
    {
        /// <summary>
        /// Seven request properties are mapped, including the ScanSetting, Screen and BoxSetting
        /// objects. The input type sits in the left column, and the table is paired with false, as
        /// in every ToReqSdkIF here.
        /// </summary>
        public static ReqCloseScreen ToReqSdkIF(DevReqExtCloseScreen input)
        {
            //Note:浅いコピーを行う引数が文字列と値の場合は必ず名称を結合して親クラス直下に含めること
            string[,] baseAssemblyArray = new string[,]{
                {"DevReqExtCloseScreen.ApplicationRegistration", "ReqCloseScreen.ApplicationRegistration"},
                {"DevReqExtCloseScreen.DeviceInformation", "ReqCloseScreen.DeviceInformation"},
                {"DevReqExtCloseScreen.User", "ReqCloseScreen.User"},
                {"DevReqExtCloseScreen.Session", "ReqCloseScreen.Session"},
                {"DevReqExtCloseScreen.ScanSetting", "ReqCloseScreen.ScanSetting"},
                {"DevReqExtCloseScreen.Screen", "ReqCloseScreen.Screen"},
                {"DevReqExtCloseScreen.BoxSetting", "ReqCloseScreen.BoxSetting"},
            };

            ReqCloseScreen output = new ReqCloseScreen();
            new CopyValue().CopyTo(false, baseAssemblyArray, input, output);
            return output;
        }

        /// <summary>
        /// Only Result and DisplayError are mapped back. The left column names the DevResExt output
        /// type, and the table is paired with the true flag.
        /// </summary>
        public static DevResExtCloseScreen ToResMessage(ResCloseScreen input)
        {
            //Note:浅いコピーを行う引数が文字列と値の場合は必ず名称を結合して親クラス直下に含めること
            string[,] baseAssemblyArray = new string[,]{
                {"DevResExtCloseScreen.Result", "ResCloseScreen.Result"},
                {"DevResExtCloseScreen.DisplayError", "ResCloseScreen.DisplayError"},
            };

            DevResExtCloseScreen output = new DevResExtCloseScreen();
            new CopyValue().CopyTo(true, baseAssemblyArray, input, output);
            return output;
        }
    }
}
