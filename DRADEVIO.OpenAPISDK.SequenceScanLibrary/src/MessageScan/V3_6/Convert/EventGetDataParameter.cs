/*
 * Converts the content-retrieval exchange: the device's request becomes ReqGetData for the SDK,
 * and the SDK's ResGetData becomes the device-side reply. That reply can carry categories,
 * job-ticket data, messages and controls. Each method builds a table of paired member paths,
 * creates an empty target and lets CopyValue.CopyTo fill it, passing false toward the SDK and true
 * toward the message. The reply table is the largest message-bound table in this folder.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.Common;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_6.Convert
{
    /// <summary>
    /// コンテンツ取得要求情報外部からコンテンツ取得要求情報とのパラメーター変換を提供するクラス
    /// </summary>
    class EventGetDataParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventGetDataParameter()
        {
        }

        /// <summary>
        /// コンテンツ取得要求情報外部をSDK向けへ変換する
        /// </summary>
        /// <param name="input">コンテンツ取得要求情報外部</param>
        /// <returns>コンテンツ取得要求情報</returns>
        public static IF.ReqGetDataNS.ReqGetData ToReqSdkIF(MessageScan4_5Library.IF.DevReqExtGetDataNS.DevReqExtGetData input)
        {
            // Screen and ControlValueList are mapped next to the context members, ObtainCondition
            // and Langcode, for eight rows in all.
            string[,] conv = new string[,]{
                {"DevReqExtGetData.ApplicationRegistration", "ReqGetData.ApplicationRegistration"},
                {"DevReqExtGetData.DeviceInformation", "ReqGetData.DeviceInformation"},
                {"DevReqExtGetData.Session", "ReqGetData.Session"},
                {"DevReqExtGetData.User", "ReqGetData.User"},
                {"DevReqExtGetData.Screen", "ReqGetData.Screen"},
                {"DevReqExtGetData.ControlValueList", "ReqGetData.ControlValueList"},
                {"DevReqExtGetData.ObtainCondition", "ReqGetData.ObtainCondition"},
            {"DevReqExtGetData.Langcode", "ReqGetData.Langcode"},
            };
            IF.ReqGetDataNS.ReqGetData o = new IF.ReqGetDataNS.ReqGetData();
            new CopyValue().CopyTo(false, conv, input, o);

            return o;
        }

        /// <summary>
        /// コンテンツ取得応答情報をメッセージ向けへ変換する
        /// </summary>
        /// <param name="input">コンテンツ取得応答情報</param>
        /// <returns>外部コンテンツ取得応答情報</returns>
        public static MessageScan4_5Library.IF.DevResExtGetDataNS.DevResExtGetData ToResMessage(IF.ResGetDataNS.ResGetData input)
        {

            // Nine reply members are mapped, including Type, DisplayControl and ReturnScreen. A
            // ResGetData member without a row is not named for the device message, however the SDK
            // caller filled it.
            string[,] conv = new string[,]{
        {"DevResExtGetData.Result", "ResGetData.Result"},
        {"DevResExtGetData.Type", "ResGetData.Type"},
        {"DevResExtGetData.CategoryList", "ResGetData.CategoryList"},
        {"DevResExtGetData.JobTicketData", "ResGetData.JobTicketData"},
        {"DevResExtGetData.Message", "ResGetData.Message"},
        {"DevResExtGetData.ControlList", "ResGetData.ControlList"},
{"DevResExtGetData.OptionalMessageData", "ResGetData.OptionalMessageData"},
{"DevResExtGetData.DisplayControl", "ResGetData.DisplayControl"},
{"DevResExtGetData.ReturnScreen", "ResGetData.ReturnScreen"},
    };
            MessageScan4_5Library.IF.DevResExtGetDataNS.DevResExtGetData o = new MessageScan4_5Library.IF.DevResExtGetDataNS.DevResExtGetData();
            // The true flag matches the other message-bound conversions, while ToReqSdkIF above
            // passes false to the same CopyTo call.
            new CopyValue().CopyTo(true, conv, input, o);
            return o;
        }
    }
}
