/*
 * Converts a close-screen request from the Message library (DevReqExtCloseScreen) into the SD
 * ReqCloseScreen, and the SD reply ResCloseScreen back into DevResExtCloseScreen. The request side
 * maps seven properties, including the scan setting, the box setting and the screen. The reply
 * side maps only the result and the display-error field. Each conversion builds its target with
 * the parameterless constructor and leaves all property transfer to CopyValue.CopyTo.
 */
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtCloseScreenNS;
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_7.Convert
{
    /// <summary>
    /// 画面クローズ中断に関する情報を通知するメソッドに対しての引数に与える情報
    /// </summary>
    class EventCloseScreenParameter
    {
        /// <summary>
        /// EventCloseScreenParameterクラスのImplementation
        /// </summary>
        public EventCloseScreenParameter()
        {
       
        }

        /// <summary>
        /// 画面クローズ中断に関する情報を通知するメソッドに対しての引数に与える情報
        /// </summary>
        /// <param name="input">Messageから与えられた画面クローズ中断に関する情報を通知するメソッドに対しての引数に与える情報。</param>
        /// <returns>SDからを記述するメソッドに与える画面クローズ中断要求情報集約体</returns>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqCloseScreenNS.ReqCloseScreen ToReqSdkIF(DevReqExtCloseScreen input)
        {
            // Seven pairs, with the Message side on the left. A property added to either type is
            // not named to CopyTo until a row for it is added here.
            string[,] arr =
            {
                //( Message側, SD側 )
                {"DevReqExtCloseScreen.ApplicationRegistration", "ReqCloseScreen.ApplicationRegistration"},
                {"DevReqExtCloseScreen.DeviceInformation", "ReqCloseScreen.DeviceInformation"},
                {"DevReqExtCloseScreen.User", "ReqCloseScreen.User"},
                {"DevReqExtCloseScreen.Session", "ReqCloseScreen.Session"},
                {"DevReqExtCloseScreen.ScanSetting", "ReqCloseScreen.ScanSetting"},
                {"DevReqExtCloseScreen.Screen", "ReqCloseScreen.Screen"},
                {"DevReqExtCloseScreen.BoxSetting", "ReqCloseScreen.BoxSetting"},
            };

            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqCloseScreenNS.ReqCloseScreen ret;
            ret = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqCloseScreenNS.ReqCloseScreen();

            CopyValue cp = new CopyValue();
            // The flag is false, as for every conversion whose input is the Message-side type.
            cp.CopyTo(false, arr, input, ret);

            return ret;
        }

        /// <summary>
        /// 画面クローズ中断に関する情報を通知するメソッドに対しての引数に与える情報
        /// </summary>
        /// <param name="input">SDから与えられた画面クローズ中断に関する情報を通知するメソッドに対しての引数に与える情報。</param>
        /// <returns>Messageを記述するメソッドに与える画面クローズ中断要求情報集約体</returns>
        public static DevResExtCloseScreen ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResCloseScreenNS.ResCloseScreen input)
        {
            // Only Result and DisplayError are paired for the reply.
            string[,] arr =
            {
                //( Message側, SD側 )
                {"DevResExtCloseScreen.Result", "ResCloseScreen.Result"},
                {"DevResExtCloseScreen.DisplayError", "ResCloseScreen.DisplayError"},
                
            };

            DevResExtCloseScreen ret;
            ret = new DevResExtCloseScreen();

            CopyValue cp = new CopyValue();
            // The flag is true for this SD-to-Message reply; the table columns are not swapped.
            cp.CopyTo(true, arr, input, ret);

            return ret;
        }
    }
}
