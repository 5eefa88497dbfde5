/*
 * Converts the get-data exchange. ToReqSdkIF produces the SDK's ReqGetData from a
 * DevReqExtGetData, and ToResMessage produces a DevResExtGetData from the SDK's ResGetData. Both
 * methods pass a property-name table and a new output object to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_7.Convert
{
    class EventGetDataParameter
    {
        /// <summary>
        /// Six request properties are mapped, including Screen and Langcode. The input type is in
        /// the left column, paired with false.
        /// </summary>
        public static ReqGetData ToReqSdkIF(DevReqExtGetData input)
        {
            //Note:浅いコピーを行う引数が文字列と値の場合は必ず名称を結合して親クラス直下に含めること
            string[,] baseAssemblyArray = new string[,]{
                {"DevReqExtGetData.ApplicationRegistration", "ReqGetData.ApplicationRegistration"},
                {"DevReqExtGetData.DeviceInformation", "ReqGetData.DeviceInformation"},
                {"DevReqExtGetData.Session", "ReqGetData.Session"},
                {"DevReqExtGetData.User", "ReqGetData.User"},
                {"DevReqExtGetData.Screen", "ReqGetData.Screen"},
                {"DevReqExtGetData.Langcode", "ReqGetData.Langcode"},
            };

            ReqGetData output = new ReqGetData();
            new CopyValue().CopyTo(false, baseAssemblyArray, input, output);
            return output;
        }

        /// <summary>
        /// Result, Type and OptionalMessageData are mapped back. The output type is in the left
        /// column, paired with true.
        /// </summary>
        public static DevResExtGetData ToResMessage(ResGetData input)
        {
            //Note:浅いコピーを行う引数が文字列と値の場合は必ず名称を結合して親クラス直下に含めること
            string[,] baseAssemblyArray = new string[,]{
                {"DevResExtGetData.Result", "ResGetData.Result"},
                {"DevResExtGetData.Type", "ResGetData.Type"},
                {"DevResExtGetData.OptionalMessageData", "ResGetData.OptionalMessageData"},
            };

            DevResExtGetData output = new DevResExtGetData();
            new CopyValue().CopyTo(true, baseAssemblyArray, input, output);
            return output;
        }
    }
}
