/*
 * Converts the remote screen-operation exchange that starts from the application. ToReqSdkIF maps
 * DevReqExtNotifyScreenData, including Screen and ControlValueList, into a new
 * ReqNotifyScreenData. ToResMessage maps the SDK's ResNotifyScreenData back to a
 * DevResExtNotifyScreenData that carries only Result. Unlike the other converters here, the
 * constructor is private, so the class cannot be instantiated from outside itself and is used only
 * through its static methods.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtNotifyScreenDataNS;
using DevReqExtNotifyScreenData = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtNotifyScreenDataNS.DevReqExtNotifyScreenData;
using DevResExtNotifyScreenData = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_8.Convert
{
    /// <summary>
    /// リモート画面操作(アプリからの通知)(要求)(応答)変換メソッドクラス
    /// </summary>
    internal class EventNotifyScreenDataParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private EventNotifyScreenDataParameter()
        {
        }

        #region 外部メソッド
        /// <summary>
        /// リモート画面操作(アプリからの通知)(要求)変換メソッド
        /// </summary>
        /// <param name="input">リモート画面操作(アプリからの通知)(要求)</param>
        /// <returns>リモート画面操作(アプリからの通知)要求</returns>
        public static ReqNotifyScreenData ToReqSdkIF(DevReqExtNotifyScreenData input)
        {
            //データコピー指示文字列
            string[,] CopyStringList = { 
                                        { "DevReqExtNotifyScreenData.ApplicationRegistration", "ReqNotifyScreenData.ApplicationRegistration" },
                                        { "DevReqExtNotifyScreenData.DeviceInformation", "ReqNotifyScreenData.DeviceInformation" },
                                        { "DevReqExtNotifyScreenData.Session", "ReqNotifyScreenData.Session" },
                                        { "DevReqExtNotifyScreenData.User", "ReqNotifyScreenData.User" },
                                        { "DevReqExtNotifyScreenData.Screen", "ReqNotifyScreenData.Screen" },
                                        { "DevReqExtNotifyScreenData.ControlValueList", "ReqNotifyScreenData.ControlValueList" },
                                       };

            //リモート画面操作(アプリからの通知)要求
            var ret = new ReqNotifyScreenData();

            //パラメーターのコピー
            CopyValue CopyClass = new CopyValue();
            // These six rows match the GetData request table without ObtainCondition and Langcode.
            // A screen notification therefore names the screen and control values but no retrieval
            // condition and no language code.
            CopyClass.CopyTo(false, CopyStringList, input, ret);

            return ret;
        }

        /// <summary>
        /// リモート画面操作(アプリからの通知)(応答)変換メソッド
        /// </summary>
        /// <param name="input">リモート画面操作(アプリからの通知)の処理結果(応答)</param>
        /// <returns>リモート画面操作(アプリからの通知)(応答)</returns>
        public static DevResExtNotifyScreenData ToResMessage(ResNotifyScreenData input)
        {
            //データコピー指示文字列
            string[,] CopyStringList = { 
                                        { "DevResExtNotifyScreenData.Result", "ResNotifyScreenData.Result" },
                                       };

            //リモート画面操作(アプリからの通知)(応答)
            var ret = new DevResExtNotifyScreenData();

            //パラメーターのコピー
            CopyValue CopyClass = new CopyValue();
            // The reply lists only Result, so nothing else from ResNotifyScreenData is named for
            // the device. The flag is true, as in every call where the first-column message type
            // is written to.
            CopyClass.CopyTo(true, CopyStringList, input, ret);

            return ret;
        }
        #endregion
    }
}
