/*
 * Turns a DevRptExtJobStatus report into the SDK's RptJobStatus by having CopyValue.CopyTo copy
 * five named properties into a new object. Unlike the request and response converters, there is
 * only one direction.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevRptExtJobStatusNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptJobStatusNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_7.Convert
{
    class EventJobStatusParameter
    {
        /// <summary>
        /// JobInformation is mapped along with the session, registration, device and user
        /// properties. The input type is in the left column, paired with false.
        /// </summary>
        public static RptJobStatus ToRptSdkIF(DevRptExtJobStatus input)
        {
            //Note:浅いコピーを行う引数が文字列と値の場合は必ず名称を結合して親クラス直下に含めること
            string[,] baseAssemblyArray = new string[,]{
                {"DevRptExtJobStatus.Session", "RptJobStatus.Session"},
                {"DevRptExtJobStatus.ApplicationRegistration", "RptJobStatus.ApplicationRegistration"},
                {"DevRptExtJobStatus.DeviceInformation", "RptJobStatus.DeviceInformation"},
                {"DevRptExtJobStatus.User", "RptJobStatus.User"},
                {"DevRptExtJobStatus.JobInformation", "RptJobStatus.JobInformation"},
            };

            RptJobStatus output = new RptJobStatus();
            new CopyValue().CopyTo(false, baseAssemblyArray, input, output);
            return output;
        }
    }
}
