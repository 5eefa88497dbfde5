/*
 * Converts the screen-information retrieval exchange. ToReqSdkIF copies six members, EventInfo and
 * Langcode among them, from DevReqExtGetScreen into a new ReqGetScreen. ToResMessage copies
 * Result, Screen and PreCheck from the SDK's ResGetScreen into a new DevResExtGetScreen for the
 * device. As in the other converters, the only logic is a table of path pairs handed to
 * CopyValue.CopyTo together with the input and a newly created output.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetScreenNS;
using DevReqExtGetScreen = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetScreenNS.DevReqExtGetScreen;
using DevResExtGetScreen = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetScreenNS.DevResExtGetScreen;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_8.Convert
{
    /// <summary>
    /// 画面情報の取得(要求)(応答)変換メソッドクラス
    /// </summary>
    internal class EventGetScreenParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventGetScreenParameter()
        {
        }

        #region 外部メソッド
        /// <summary>
        /// 画面情報の取得(要求)変換メソッド
        /// </summary>
        /// <param name="input">画面情報の取得(要求)</param>
        /// <returns>画面情報の取得要求</returns>
        public static ReqGetScreen ToReqSdkIF(DevReqExtGetScreen input)
        {
            //データコピー指示文字列
            string[,] CopyStringList = { 
                                        { "DevReqExtGetScreen.ApplicationRegistration", "ReqGetScreen.ApplicationRegistration" },
                                        { "DevReqExtGetScreen.DeviceInformation", "ReqGetScreen.DeviceInformation" },
                                        { "DevReqExtGetScreen.Session", "ReqGetScreen.Session" },
                                        { "DevReqExtGetScreen.User", "ReqGetScreen.User" },
                                        { "DevReqExtGetScreen.EventInfo", "ReqGetScreen.EventInfo" },
                                        { "DevReqExtGetScreen.Langcode", "ReqGetScreen.Langcode" },
                                       };

            //画面情報の取得要求
            var ret = new ReqGetScreen();

            //パラメーターのコピー
            CopyValue CopyClass = new CopyValue();
            // Among the converters in this namespace, EventInfo appears only in this request
            // table. Like the other rows, it uses the same member name on both sides.
            CopyClass.CopyTo(false, CopyStringList, input, ret);

            return ret;
        }

        /// <summary>
        /// 画面情報の取得(応答)変換メソッド
        /// </summary>
        /// <param name="input">画面情報の取得の処理結果(応答)</param>
        /// <returns>画面情報の取得(応答)</returns>
        public static DevResExtGetScreen ToResMessage(ResGetScreen input)
        {
            //データコピー指示文字列
            string[,] CopyStringList = { 
                                        { "DevResExtGetScreen.Result", "ResGetScreen.Result" },
                                        { "DevResExtGetScreen.Screen", "ResGetScreen.Screen" },
                                        { "DevResExtGetScreen.PreCheck", "ResGetScreen.PreCheck" },
                                       };

            //画面情報の取得(応答)
            var ret = new DevResExtGetScreen();

            //パラメーターのコピー
            CopyValue CopyClass = new CopyValue();
            // PreCheck is returned with Screen and Result. The flag is true and DevResExtGetScreen
            // is in the first column, so that column is the destination here.
            CopyClass.CopyTo(true, CopyStringList, input, ret);

            return ret;
        }
        #endregion
    }
}
