/*
 * Converts the control-list exchange: the device's request for selection data becomes
 * ReqGetControlData for the SDK, and the SDK's ResGetControlData becomes the reply the device
 * receives. Both methods build a path table, allocate an empty target and call CopyValue.CopyTo.
 * They pass false for the SDK-bound copy and true for the message-bound one.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_6.Convert
{
    /// <summary>
    /// コントロールリスト取得要求情報外部から選択情報取得要求情報とのパラメーター変換を提供するクラス
    /// </summary>
    class EventGetControlDataParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventGetControlDataParameter()
        {
        }

        /// <summary>
        /// コントロールリスト取得要求情報外部をSDK向けへ変換する
        /// </summary>
        /// <param name="input">コントロールリスト取得要求情報外部</param>
        /// <returns>選択情報取得要求情報</returns>
        public static IF.ReqGetControlDataNS.ReqGetControlData ToReqSdkIF(MessageScan4_5Library.IF.DevReqExtGetControlDataNS.DevReqExtGetControlData input)
        {
            // ObtainCondition and Langcode are mapped besides the session context. Each left path
            // begins with the message type name and each right path with the SDK type name, the
            // layout every request table in this folder uses.
            string[,] conv = new string[,]{
                {"DevReqExtGetControlData.ApplicationRegistration", "ReqGetControlData.ApplicationRegistration"},
                {"DevReqExtGetControlData.DeviceInformation", "ReqGetControlData.DeviceInformation"},
                {"DevReqExtGetControlData.Session", "ReqGetControlData.Session"},
                {"DevReqExtGetControlData.User", "ReqGetControlData.User"},
                {"DevReqExtGetControlData.ObtainCondition", "ReqGetControlData.ObtainCondition"},
            {"DevReqExtGetControlData.Langcode", "ReqGetControlData.Langcode"},
            };
            IF.ReqGetControlDataNS.ReqGetControlData o = new IF.ReqGetControlDataNS.ReqGetControlData();
            new CopyValue().CopyTo(false, conv, input, o);
            return o;
        }

        /// <summary>
        /// 選択情報取得応答情報を外部向けへ変換する
        /// </summary>
        /// <param name="input">選択情報取得応答情報</param>
        /// <returns>コントロールリスト取得応答情報外部</returns>
        public static MessageScan4_5Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData ToResMessage(IF.ResGetControlDataNS.ResGetControlData input)
        {
            // SelectionData is returned to the device together with Result. Its name is identical
            // on both sides, so the row differs only in the type prefix.
            string[,] conv = new string[,]{
        {"DevResExtGetControlData.Result", "ResGetControlData.Result"},
        {"DevResExtGetControlData.SelectionData", "ResGetControlData.SelectionData"},
    };
            MessageScan4_5Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData o = new MessageScan4_5Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData();
            new CopyValue().CopyTo(true, conv, input, o);
            return o;
        }
    }
}
