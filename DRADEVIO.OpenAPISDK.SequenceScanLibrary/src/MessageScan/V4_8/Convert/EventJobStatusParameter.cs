/*
 * Converts a job-status report from the device, DevRptExtJobStatus, into the SDK's RptJobStatus.
 * The conversion is one-way, with no reply conversion: the single static method copies five
 * members, JobInformation among them, through a path table and CopyValue.CopyTo.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptJobStatusNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevRptExtJobStatusNS;
using DevRptExtJobStatus = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevRptExtJobStatusNS.DevRptExtJobStatus;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_8.Convert
{
    /// <summary>
    /// ジョブ状態(通知)変換メソッドクラス
    /// </summary>
    internal class EventJobStatusParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventJobStatusParameter()
        {
        }

        #region 外部メソッド
        /// <summary>
        /// ジョブ状態(通知)変換メソッド
        /// </summary>
        /// <param name="input">ジョブ状態(通知)</param>
        /// <returns>ジョブ状態通知</returns>
        public static RptJobStatus ToRptSdkIF(DevRptExtJobStatus input)
        {
            //データコピー指示文字列
            string[,] CopyStringList = { 
                                        { "DevRptExtJobStatus.Session", "RptJobStatus.Session" },
                                        { "DevRptExtJobStatus.ApplicationRegistration", "RptJobStatus.ApplicationRegistration" },
                                        { "DevRptExtJobStatus.DeviceInformation", "RptJobStatus.DeviceInformation" },
                                        { "DevRptExtJobStatus.User", "RptJobStatus.User" },
                                        { "DevRptExtJobStatus.JobInformation", "RptJobStatus.JobInformation" },
                                       };

            //ジョブ状態通知
            var ret = new RptJobStatus();

            //パラメーターのコピー
            CopyValue CopyClass = new CopyValue();
            // Report conversions pass false like the request conversions, because the first column
            // here also names the input type.
            CopyClass.CopyTo(false, CopyStringList, input, ret);

            return ret;
        }
        #endregion
    }
}
