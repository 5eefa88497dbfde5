/*
 * Converts the authentication exchange in both directions between the Message library and the SD
 * interface. An incoming DevReqExtAuthenticate request becomes an SD ReqAuthenticate, and the SD
 * answer ResAuthenticate becomes a DevResExtAuthenticate. Each static method builds a name-pair
 * table, creates an empty target and makes one CopyValue.CopyTo call. The two methods differ only
 * in their types, their table rows and the direction flag.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_7.Convert
{
    /// <summary>
    /// 認証要求に関する情報を通知するメソッドに対しての引数に与える情報
    /// </summary>
    class EventAuthenticateParameter
    {
        /// <summary>
        /// AuthenticateクラスのImplementation
        /// </summary>
        public EventAuthenticateParameter()
        {
        }

        /// <summary>
        /// 認証要求に関する情報を通知するメソッドに対しての引数に与える情報
        /// </summary>
        /// <param name="input">Messageから与えられた認証要求に関する情報を通知するメソッドに対しての引数に与える情報。</param>
        /// <returns>SDからを記述するメソッドに与えるユーザー認証画面要求情報集約体</returns>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS.ReqAuthenticate ToReqSdkIF(DevReqExtAuthenticate input)
        {
            // Five top-level properties are mapped. Session, application registration, device
            // information, user and login info each keep the same name on both sides.
            string[,] arr =
            {
                //( Message側, SD側 )
                {"DevReqExtAuthenticate.Session", "ReqAuthenticate.Session"},
                {"DevReqExtAuthenticate.ApplicationRegistration", "ReqAuthenticate.ApplicationRegistration"},
                {"DevReqExtAuthenticate.DeviceInformation", "ReqAuthenticate.DeviceInformation"},
                {"DevReqExtAuthenticate.User", "ReqAuthenticate.User"},
                {"DevReqExtAuthenticate.LoginInfo", "ReqAuthenticate.LoginInfo"},
            };

            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS.ReqAuthenticate ret;
            ret = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS.ReqAuthenticate();

            CopyValue cp = new CopyValue();
            // Passing false matches the Message-to-SD direction, as in every ToReqSdkIF here.
            cp.CopyTo(false, arr, input, ret);

            return ret;
        }

        /// <summary>
        /// 認証要求に関する情報を通知するメソッドに対しての引数に与える情報
        /// </summary>
        /// <param name="input">SDから与えられた認証要求に関する情報を通知するメソッドに対しての引数に与える情報。</param>
        /// <returns>Messageを記述するメソッドに与えるユーザー認証画面要求情報集約体</returns>
        public static DevResExtAuthenticate ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS.ResAuthenticate input)
        {
            // Only the five listed response properties are named to CopyTo. No other property of
            // DevResExtAuthenticate appears in the table.
            string[,] arr =
            {
                //( Message側, SD側 )
                {"DevResExtAuthenticate.Result", "ResAuthenticate.Result"},
                {"DevResExtAuthenticate.User", "ResAuthenticate.User"},
                {"DevResExtAuthenticate.Track", "ResAuthenticate.Track"},
                {"DevResExtAuthenticate.Message", "ResAuthenticate.Message"},
                {"DevResExtAuthenticate.UserInformation", "ResAuthenticate.UserInformation"},
                
            };

            DevResExtAuthenticate ret;
            ret = new DevResExtAuthenticate();

            CopyValue cp = new CopyValue();
            // true is the flag for the SD-to-Message direction, although the table still lists the
            // Message-side path first.
            cp.CopyTo(true, arr, input, ret);

            return ret;
        }
    }
}
