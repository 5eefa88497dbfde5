/*
 * Converts the display-data retrieval exchange, the largest request and response pair among these
 * converters. ToReqSdkIF maps eight members of DevReqExtGetData, including Screen,
 * ControlValueList and ObtainCondition, into a new ReqGetData. ToResMessage maps nine members of
 * ResGetData, from Result and Type through ControlList, DisplayControl and ReturnScreen, into a
 * new DevResExtGetData. Each method only prepares the path table and the output object, and leaves
 * the copying to CopyValue.CopyTo.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS;
using DevReqExtGetData = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetDataNS.DevReqExtGetData;
using DevResExtGetData = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS.DevResExtGetData;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_8.Convert
{
    /// <summary>
    /// ディスプレイデータの取得(要求)(応答)変換メソッドクラス
    /// </summary>
    internal class EventGetDataParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventGetDataParameter()
        {
        }

        #region 外部メソッド
        /// <summary>
        /// ディスプレイデータの取得(要求)変換メソッド
        /// </summary>
        /// <param name="input">ディスプレイデータの取得(要求)</param>
        /// <returns>ディスプレイデータの取得要求</returns>
        public static ReqGetData ToReqSdkIF(DevReqExtGetData input)
        {
            //データコピー指示文字列
            string[,] CopyStringList = { 
                                        { "DevReqExtGetData.ApplicationRegistration", "ReqGetData.ApplicationRegistration" },
                                        { "DevReqExtGetData.DeviceInformation", "ReqGetData.DeviceInformation" },
                                        { "DevReqExtGetData.Session", "ReqGetData.Session" },
                                        { "DevReqExtGetData.User", "ReqGetData.User" },
                                        { "DevReqExtGetData.Screen", "ReqGetData.Screen" },
                                        { "DevReqExtGetData.ControlValueList", "ReqGetData.ControlValueList" },
                                        { "DevReqExtGetData.ObtainCondition", "ReqGetData.ObtainCondition" },
                                        { "DevReqExtGetData.Langcode", "ReqGetData.Langcode" },
                                       };

            //ディスプレイデータの取得要求
            var ret = new ReqGetData();

            //パラメーターのコピー
            CopyValue CopyClass = new CopyValue();
            // Screen and ControlValueList are listed together, as in the NotifyScreenData request
            // table, which copies the same two members. ObtainCondition and Langcode are the rows
            // this table adds to that set.
            CopyClass.CopyTo(false, CopyStringList, input, ret);

            // Returns the ReqGetData that CopyTo used as its destination.
            return ret;
        }

        /// <summary>
        /// ディスプレイデータの取得(応答)変換メソッド
        /// </summary>
        /// <param name="input">ディスプレイデータの取得の処理結果(応答)</param>
        /// <returns>ディスプレイデータの取得(応答)</returns>
        public static DevResExtGetData ToResMessage(ResGetData input)
        {
            //データコピー指示文字列
            string[,] CopyStringList = { 
                                        { "DevResExtGetData.Result", "ResGetData.Result" },
                                        { "DevResExtGetData.Type", "ResGetData.Type" },
                                        { "DevResExtGetData.CategoryList", "ResGetData.CategoryList" },
                                        { "DevResExtGetData.JobTicketData", "ResGetData.JobTicketData" },
                                        { "DevResExtGetData.Message", "ResGetData.Message" },
                                        { "DevResExtGetData.ControlList", "ResGetData.ControlList" },
                                        { "DevResExtGetData.OptionalMessageData", "ResGetData.OptionalMessageData" },
                                        { "DevResExtGetData.DisplayControl", "ResGetData.DisplayControl" },
                                        { "DevResExtGetData.ReturnScreen", "ResGetData.ReturnScreen" },
                                       };

            //ディスプレイデータの取得(応答)
            var ret = new DevResExtGetData();

            //パラメーターのコピー
            CopyValue CopyClass = new CopyValue();
            // There are nine rows, each with the same member name on both sides. The first column
            // names the output, DevResExtGetData, so a new reply member needs a row with the
            // output path first and the input path second.
            CopyClass.CopyTo(true, CopyStringList, input, ret);

            // The returned reply is exactly what CopyTo produced; nothing is adjusted after the
            // copy.
            return ret;
        }
        #endregion
    }
}
