/*
 * Turns the device's DevRptExtJobStatus report into the SDK's RptJobStatus through a single static
 * method that fills a new output with CopyValue.CopyTo. Only this device-to-SDK direction exists
 * here, so there is no response conversion.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevRptExtJobStatusNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptJobStatusNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_7.Convert
{
    /// <summary>
    /// [Event]ジョブ状態通知のイベントパラメータ
    /// ジョブ状態通知のイベントパラメータを変換する用のユーティリティクラスです。
    /// </summary>
    internal class EventJobStatusParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventJobStatusParameter()
        {
        }

        /// <summary>
        /// デバイス依存のDevRptExtJobStatus型をSdkフレームワーク標準のRptJobStatus型に変換します。
        /// </summary>
        /// <param name="input">変換元となるデバイス依存のDevRptExtJobStatus型</param>
        /// <returns> 変換先となるSdkフレームワーク標準のRptJobStatus型 </returns>
        public static RptJobStatus ToRptSdkIF(DevRptExtJobStatus input)
        {
            // Five rows, input first: the Session, ApplicationRegistration, DeviceInformation and
            // User rows, plus JobInformation, which only this map names.
            string[,] copy_map = {
                {"DevRptExtJobStatus.Session", "RptJobStatus.Session"},
                {"DevRptExtJobStatus.ApplicationRegistration", "RptJobStatus.ApplicationRegistration"},
                {"DevRptExtJobStatus.DeviceInformation", "RptJobStatus.DeviceInformation"},
                {"DevRptExtJobStatus.User", "RptJobStatus.User"},
                {"DevRptExtJobStatus.JobInformation", "RptJobStatus.JobInformation"}
            };
            RptJobStatus output = new RptJobStatus();
            // Passes false, like the other device-to-SDK methods in these files.
            new CopyValue().CopyTo(false, copy_map, input, output);
            return output;
        }
    }
}
