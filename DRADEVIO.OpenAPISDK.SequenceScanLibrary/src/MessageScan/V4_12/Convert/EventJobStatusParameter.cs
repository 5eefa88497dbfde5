/*
 * Converts a job-status report from the message library into the SDK interface type. The one
 * static method, ToRptSdkIF, copies Session, ApplicationRegistration, DeviceInformation, User and
 * JobInformation from DevRptExtJobStatus into a new RptJobStatus. It does this through
 * CopyValue.CopyTo with the flag false. There is no conversion in the other direction, so this
 * class builds no reply message.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DevReqExtAuthenticateMessage = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtAuthenticateNS;
using DevResExtAuthenticateMessage = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtAuthenticateNS;
using ResCommon = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS.ResAuthenticate;
using ReqCommon = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS.ReqAuthenticate;


namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_12.Convert
{
#region JobStatus

    //=============================================================================
    /// <summary>
    /// パラメータ変換クラス：応答データ変換(JobStatus)
    /// 
    /// Converting to responce data
    /// </summary>
    //=============================================================================
    class EventJobStatusParameter
    {
		/// <summary>
		/// The constructor is empty and the conversion is static. The table's first column names
		/// the message type, which is the input here. This matches the false flag used by every
		/// message-to-interface conversion in these converters.
		/// </summary>
		public EventJobStatusParameter()
		{
		}
        /// <summary>
        /// IF用とMessage用 クラス間の変換
        /// </summary>
        /// <param name="input">Message用クラス</param>
        /// <returns>IF用クラス</returns>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptJobStatusNS.RptJobStatus ToRptSdkIF(DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevRptExtJobStatusNS.DevRptExtJobStatus input)
        {
            #region クラス間のコピー

            // コピー対象とパラメータ名の紐付け宣言
            string[,] matchNameArray = new string[,] {
                {
                    "DevRptExtJobStatus.Session",
                    "RptJobStatus.Session"
                },
                {
                    "DevRptExtJobStatus.ApplicationRegistration",
                    "RptJobStatus.ApplicationRegistration"
                },
                {
                    "DevRptExtJobStatus.DeviceInformation",
                    "RptJobStatus.DeviceInformation"
                },
                {
                    "DevRptExtJobStatus.User",
                    "RptJobStatus.User"
                },
                {
                    "DevRptExtJobStatus.JobInformation",
                    "RptJobStatus.JobInformation"
                },
            };
            // 送信クラス
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptJobStatusNS.RptJobStatus resParam = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptJobStatusNS.RptJobStatus();
            // 自動コピー
            new CopyValue().CopyTo(false, matchNameArray, input, resParam);
            //戻り値
            return resParam;
            #endregion
        }
    }
#endregion    
}
