/*
 * Converts both halves of the authenticate exchange. ToReqSdkIF turns a DevReqExtAuthenticate into
 * the SDK's ReqAuthenticate, and ToResMessage turns the SDK's ResAuthenticate into a
 * DevResExtAuthenticate. Each method builds its own table of property-name pairs and a new output
 * object, then lets CopyValue.CopyTo fill that object. The two methods share no state and can be
 * called in any order.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_7.Convert
{
    class EventAuthenticateParameter
    {
        /// <summary>
        /// Maps six request properties, with the DevReqExt input type in the left column. The table
        /// is passed with the false flag below. A property missing from the table is never named to
        /// CopyTo.
        /// </summary>
        public static ReqAuthenticate ToReqSdkIF(DevReqExtAuthenticate input)
        {
            //Note:浅いコピーを行う引数が文字列と値の場合は必ず名称を結合して親クラス直下に含めること
            string[,] baseAssemblyArray = new string[,]{
                {"DevReqExtAuthenticate.Session", "ReqAuthenticate.Session"},
                {"DevReqExtAuthenticate.ApplicationRegistration", "ReqAuthenticate.ApplicationRegistration"},
                {"DevReqExtAuthenticate.DeviceInformation", "ReqAuthenticate.DeviceInformation"},
                {"DevReqExtAuthenticate.User", "ReqAuthenticate.User"},
                {"DevReqExtAuthenticate.LoginInfo", "ReqAuthenticate.LoginInfo"},
                {"DevReqExtAuthenticate.AuthenticationType", "ReqAuthenticate.AuthenticationType"},
            };

            ReqAuthenticate output = new ReqAuthenticate();
            new CopyValue().CopyTo(false, baseAssemblyArray, input, output);
            return output;
        }

        /// <summary>
        /// The columns run the other way here: the left names the DevResExt output type and the
        /// right the SDK input. The table is passed with the true flag. Seven properties are
        /// mapped, including RequestInfo and GUID.
        /// </summary>
        public static DevResExtAuthenticate ToResMessage(ResAuthenticate input)
        {
            //Note:浅いコピーを行う引数が文字列と値の場合は必ず名称を結合して親クラス直下に含めること
            string[,] baseAssemblyArray = new string[,]{
                {"DevResExtAuthenticate.Result", "ResAuthenticate.Result"},
                {"DevResExtAuthenticate.User", "ResAuthenticate.User"},
                {"DevResExtAuthenticate.Track", "ResAuthenticate.Track"},
                {"DevResExtAuthenticate.Message", "ResAuthenticate.Message"},
                {"DevResExtAuthenticate.UserInformation", "ResAuthenticate.UserInformation"},
                {"DevResExtAuthenticate.RequestInfo", "ResAuthenticate.RequestInfo"},
                {"DevResExtAuthenticate.GUID", "ResAuthenticate.GUID"},
            };

            DevResExtAuthenticate output = new DevResExtAuthenticate();
            new CopyValue().CopyTo(true, baseAssemblyArray, input, output);
            return output;
        }
    }
}
