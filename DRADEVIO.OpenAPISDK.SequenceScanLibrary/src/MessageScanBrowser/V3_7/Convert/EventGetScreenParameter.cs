/*
 * Converts the screen-information request from the Message library (DevReqExtGetScreen) into the
 * SD ReqGetScreen, and the SD reply ResGetScreen into DevResExtGetScreen. The request passes
 * EventInfo and a Langcode along with the usual registration, device, session and user data. The
 * reply returns Result and the Screen. Both methods are static and share no state, and each builds
 * its own table and CopyValue instance on every call.
 */
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetScreenNS;
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_7.Convert
{
    /// <summary>
    /// 画面情報取得要求に関する情報を通知するメソッドに対しての引数に与える情報
    /// </summary>
    class EventGetScreenParameter
    {
        /// <summary>
        /// EventGetScreenParameterクラスのImplementation
        /// </summary>
        public EventGetScreenParameter()
        {
        }

        /// <summary>
        /// 画面情報取得要求に関する情報を通知するメソッドに対しての引数に与える情報
        /// </summary>
        /// <param name="input">Messageから与えられた画面情報取得要求に関する情報を通知するメソッドに対しての引数に与える情報。</param>
        /// <returns>SDからを記述するメソッドに与える画面情報取得要求情報集約体</returns>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetScreenNS.ReqGetScreen ToReqSdkIF(DevReqExtGetScreen input)
        {
            // EventInfo is mapped only in this table. The other five rows use the same names as
            // the data-packet request.
            string[,] arr =
            {
                //( Message側, SD側 )
                {"DevReqExtGetScreen.ApplicationRegistration", "ReqGetScreen.ApplicationRegistration"},
                {"DevReqExtGetScreen.DeviceInformation", "ReqGetScreen.DeviceInformation"},
                {"DevReqExtGetScreen.Session", "ReqGetScreen.Session"},
                {"DevReqExtGetScreen.User", "ReqGetScreen.User"},
                {"DevReqExtGetScreen.EventInfo", "ReqGetScreen.EventInfo"},
                {"DevReqExtGetScreen.Langcode", "ReqGetScreen.Langcode"},
            };

            // A new target is created on every call, so no result object is shared between
            // callers.
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetScreenNS.ReqGetScreen ret;
            ret = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetScreenNS.ReqGetScreen();

            CopyValue cp = new CopyValue();
            // false for the request direction.
            cp.CopyTo(false, arr, input, ret);

            return ret;
        }


        /// <summary>
        /// 画面情報取得要求に関する情報を通知するメソッドに対しての引数に与える情報
        /// </summary>
        /// <param name="input">SDから与えられた画面情報取得要求に関する情報を通知するメソッドに対しての引数に与える情報。</param>
        /// <returns>Messageを記述するメソッドに与える画面情報取得要求情報集約体</returns>
        public static DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetScreenNS.DevResExtGetScreen ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetScreenNS.ResGetScreen input)
        {
            // Here Screen passes from SD to Message, the opposite way from the close-screen and
            // data-packet requests, where it is a Message-to-SD row.
            string[,] arr =
            {
                //( Message側, SD側 )
                {"DevResExtGetScreen.Result", "ResGetScreen.Result"},
                {"DevResExtGetScreen.Screen", "ResGetScreen.Screen"},
                
            };

            DevResExtGetScreen ret;
            ret = new DevResExtGetScreen();

            CopyValue cp = new CopyValue();
            // true for the reply direction.
            cp.CopyTo(true, arr, input, ret);

            return ret;
        }
    }
}
