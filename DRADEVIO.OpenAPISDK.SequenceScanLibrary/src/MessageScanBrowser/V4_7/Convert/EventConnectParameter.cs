/*
 * Converts the connect exchange between DevReqExtConnect/DevResExtConnect and the SDK's
 * ReqConnect/ResConnect. Each direction declares its own property-name table and lets
 * CopyValue.CopyTo fill a new output object.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtConnectNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtConnectNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConnectNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_7.Convert
{
    class EventConnectParameter
    {
        /// <summary>
        /// The request maps only ApplicationRegistration, DeviceInformation and Langcode and has no
        /// Session row. The input type is in the left column, with the false flag.
        /// </summary>
        public static ReqConnect ToReqSdkIF(DevReqExtConnect input)
        {
            //Note:浅いコピーを行う引数が文字列と値の場合は必ず名称を結合して親クラス直下に含めること
            string[,] baseAssemblyArray = new string[,]{
                {"DevReqExtConnect.ApplicationRegistration", "ReqConnect.ApplicationRegistration"},
                {"DevReqExtConnect.DeviceInformation", "ReqConnect.DeviceInformation"},
                {"DevReqExtConnect.Langcode", "ReqConnect.Langcode"},
            };

            ReqConnect output = new ReqConnect();
            new CopyValue().CopyTo(false, baseAssemblyArray, input, output);
            return output;
        }

        /// <summary>
        /// Session comes back from ResConnect alongside Result. The output type is in the left
        /// column, with the true flag.
        /// </summary>
        public static DevResExtConnect ToResMessage(ResConnect input)
        {
            //Note:浅いコピーを行う引数が文字列と値の場合は必ず名称を結合して親クラス直下に含めること
            string[,] baseAssemblyArray = new string[,]{
                {"DevResExtConnect.Result", "ResConnect.Result"},
                {"DevResExtConnect.Session", "ResConnect.Session"},
            };

            DevResExtConnect output = new DevResExtConnect();
            new CopyValue().CopyTo(true, baseAssemblyArray, input, output);
            return output;
        }
    }
}
