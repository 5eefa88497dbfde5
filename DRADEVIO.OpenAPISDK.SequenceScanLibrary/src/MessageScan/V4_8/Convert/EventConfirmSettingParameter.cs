/*
 * Converts the pre-scan settings check between the device message types and the SDK types.
 * ToReqSdkIF maps DevReqExtConfirmSetting, which carries the category node, job ticket, session,
 * user and custom value, onto a new ReqConfirmSetting. ToResMessage maps the SDK's
 * ResConfirmSetting back into a new DevResExtConfirmSetting. Each call makes its own copy table
 * and CopyValue, so nothing is shared between requests.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmSettingNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmSettingNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtConfirmSettingNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtConfirmSettingNS;
using DevReqExtConfirmSetting = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtConfirmSettingNS.DevReqExtConfirmSetting;
using DevResExtConfirmSetting = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtConfirmSettingNS.DevResExtConfirmSetting;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_8.Convert
{
    /// <summary>
    /// スキャン実行前チェック(要求)(応答)変換メソッドクラス
    /// </summary>
    internal class EventConfirmSettingParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventConfirmSettingParameter()
        {
        }

        #region 外部メソッド
        /// <summary>
        /// スキャン実行前チェック(要求)変換メソッド
        /// </summary>
        /// <param name="input">スキャン実行前チェック(要求)</param>
        /// <returns>スキャン実行前チェック要求</returns>
        public static ReqConfirmSetting ToReqSdkIF(DevReqExtConfirmSetting input)
        {
            //データコピー指示文字列
            string[,] CopyStringList = { 
                                        { "DevReqExtConfirmSetting.ApplicationRegistration", "ReqConfirmSetting.ApplicationRegistration" },
                                        { "DevReqExtConfirmSetting.DeviceInformation", "ReqConfirmSetting.DeviceInformation" },
                                        { "DevReqExtConfirmSetting.CategoryNode", "ReqConfirmSetting.CategoryNode" },
                                        { "DevReqExtConfirmSetting.JobTicket", "ReqConfirmSetting.JobTicket" },
                                        { "DevReqExtConfirmSetting.Session", "ReqConfirmSetting.Session" },
                                        { "DevReqExtConfirmSetting.User", "ReqConfirmSetting.User" },
                                        { "DevReqExtConfirmSetting.CustomValue", "ReqConfirmSetting.CustomValue" },
                                       };

            //スキャン実行前チェック要求
            var ret = new ReqConfirmSetting();

            //パラメーターのコピー
            CopyValue CopyClass = new CopyValue();
            // The JobTicket and CategoryNode rows name the same member on both sides. If either
            // type renames a member, the path string here must be changed to match, because the
            // compiler does not check string contents.
            CopyClass.CopyTo(false, CopyStringList, input, ret);

            return ret;
        }

        /// <summary>
        /// スキャン実行前チェック(応答)変換メソッド
        /// </summary>
        /// <param name="input">スキャン実行前チェックの処理結果(応答)</param>
        /// <returns>スキャン実行前チェック(応答)</returns>
        public static DevResExtConfirmSetting ToResMessage(ResConfirmSetting input)
        {
            //データコピー指示文字列
            string[,] CopyStringList = { 
                                        { "DevResExtConfirmSetting.Result", "ResConfirmSetting.Result" },
                                       };

            //スキャン実行前チェック(応答)
            var ret = new DevResExtConfirmSetting();

            //パラメーターのコピー
            CopyValue CopyClass = new CopyValue();
            // Only Result is listed, so it is the one member this conversion names for the reply
            // to the device. The flag is true because the first-column type,
            // DevResExtConfirmSetting, is the destination.
            CopyClass.CopyTo(true, CopyStringList, input, ret);

            // The returned reply is the object CopyTo wrote into; no checks or defaults are added
            // after the copy.
            return ret;
        }
        #endregion
    }
}
