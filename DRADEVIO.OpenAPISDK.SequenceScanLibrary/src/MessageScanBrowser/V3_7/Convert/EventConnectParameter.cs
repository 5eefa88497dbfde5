/*
 * Converts the connect exchange between the Message library and the SD interface. DevReqExtConnect
 * becomes ReqConnect, and ResConnect becomes DevResExtConnect. The request carries registration,
 * device information and a language code, but no session or user. The reply returns Result and
 * Session. Each method creates a fresh target on every call and fills it through one
 * CopyValue.CopyTo call.
 */
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtConnectNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtConnectNS;
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_7.Convert
{
    /// <summary>
    /// 装置接続情報作成確立処理中断要求に関する情報を通知するメソッドに対しての引数に与える情報
    /// </summary>
    class EventConnectParameter
    {
        /// <summary>
        /// EventConnectParameterクラスのImplementation
        /// </summary>
        public EventConnectParameter()
        {
        }

        /// <summary>
        ///  装置接続情報作成確立処理中断要求に関する情報を通知するメソッドに対しての引数に与える情報
        /// </summary>
        /// <param name="input">Messageから与えられた装置接続情報作成確立処理中断要求に関する情報を通知するメソッドに対しての引数に与える情報。</param>
        /// <returns>SDからを記述するメソッドに与える装置接続情報作成確立処理中断要求情報集約体</returns>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS.ReqConnect ToReqSdkIF(DevReqExtConnect input)
        {
            // There is no Session or User row here, unlike the later request conversions. Langcode
            // is mapped with the same name on both sides.
            string[,] arr =
            {
                //( Message側, SD側 )
                {"DevReqExtConnect.ApplicationRegistration", "ReqConnect.ApplicationRegistration"},
                {"DevReqExtConnect.DeviceInformation", "ReqConnect.DeviceInformation"},
                {"DevReqExtConnect.Langcode", "ReqConnect.Langcode"},
            };

            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS.ReqConnect ret;
            ret = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS.ReqConnect();

            CopyValue cp = new CopyValue();
            // false for the Message-to-SD request.
            cp.CopyTo(false, arr, input, ret);

            return ret;
        }

        /// <summary>
        /// 装置接続情報作成確立処理中断要求に関する情報を通知するメソッドに対しての引数に与える情報
        /// </summary>
        /// <param name="input">SDから与えられた装置接続情報作成確立処理中断要求に関する情報を通知するメソッドに対しての引数に与える情報。</param>
        /// <returns>Messageを記述するメソッドに与える装置接続情報作成確立処理中断要求情報集約体</returns>
        public static DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtConnectNS.DevResExtConnect ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConnectNS.ResConnect input)
        {
            // Session is one of the reply fields, so here it passes from the SD object to the
            // Message object.
            string[,] arr =
            {
                //( Message側, SD側 )
                {"DevResExtConnect.Result", "ResConnect.Result"},
                {"DevResExtConnect.Session", "ResConnect.Session"},
                
            };

            DevResExtConnect ret;
            ret = new DevResExtConnect();

            CopyValue cp = new CopyValue();
            // true for the SD-to-Message reply.
            cp.CopyTo(true, arr, input, ret);

            return ret;
        }
    }
}
