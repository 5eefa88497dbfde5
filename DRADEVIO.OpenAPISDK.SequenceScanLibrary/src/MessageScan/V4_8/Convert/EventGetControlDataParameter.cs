/*
 * Converts the control-box retrieval exchange between device messages and SDK objects. ToReqSdkIF
 * copies six members, among them ObtainCondition and Langcode, from DevReqExtGetControlData into a
 * new ReqGetControlData. ToResMessage copies Result and SelectionData from ResGetControlData into
 * a new DevResExtGetControlData. Both methods follow one pattern: build a path table, create the
 * empty output, run CopyValue.CopyTo, and return the output.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetControlDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetControlDataNS;
using DevReqExtGetControlData = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetControlDataNS.DevReqExtGetControlData;
using DevResExtGetControlData = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_8.Convert
{
    /// <summary>
    /// 管理ボックスの取得(要求)(応答)変換メソッドクラス
    /// </summary>
    internal class EventGetControlDataParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventGetControlDataParameter()
        {
        }

        #region 外部メソッド
        /// <summary>
        /// 管理ボックスの取得(要求)変換メソッド
        /// </summary>
        /// <param name="input">管理ボックスの取得(要求)</param>
        /// <returns>管理ボックスの取得要求</returns>
        public static ReqGetControlData ToReqSdkIF(DevReqExtGetControlData input)
        {
            //データコピー指示文字列
            string[,] CopyStringList = { 
                                        { "DevReqExtGetControlData.ApplicationRegistration", "ReqGetControlData.ApplicationRegistration" },
                                        { "DevReqExtGetControlData.DeviceInformation", "ReqGetControlData.DeviceInformation" },
                                        { "DevReqExtGetControlData.Session", "ReqGetControlData.Session" },
                                        { "DevReqExtGetControlData.User", "ReqGetControlData.User" },
                                        { "DevReqExtGetControlData.ObtainCondition", "ReqGetControlData.ObtainCondition" },
                                        { "DevReqExtGetControlData.Langcode", "ReqGetControlData.Langcode" },
                                       };

            //管理ボックスの取得要求
            var ret = new ReqGetControlData();

            //パラメーターのコピー
            CopyValue CopyClass = new CopyValue();
            // ObtainCondition and Langcode are the members this request adds beyond the
            // registration, device, session and user rows that most request tables in this
            // namespace also list.
            CopyClass.CopyTo(false, CopyStringList, input, ret);

            return ret;
        }

        /// <summary>
        /// 管理ボックスの取得(応答)変換メソッド
        /// </summary>
        /// <param name="input">管理ボックスの取得の処理結果(応答)</param>
        /// <returns>管理ボックスの取得(応答)</returns>
        public static DevResExtGetControlData ToResMessage(ResGetControlData input)
        {
            //データコピー指示文字列
            string[,] CopyStringList = { 
                                        { "DevResExtGetControlData.Result", "ResGetControlData.Result" },
                                        { "DevResExtGetControlData.SelectionData", "ResGetControlData.SelectionData" },
                                       };

            //管理ボックスの取得(応答)
            var ret = new DevResExtGetControlData();

            //パラメーターのコピー
            CopyValue CopyClass = new CopyValue();
            // SelectionData is the payload returned to the device alongside Result. The flag is
            // true because DevResExtGetControlData, named in the first column, is the destination.
            CopyClass.CopyTo(true, CopyStringList, input, ret);

            return ret;
        }
        #endregion
    }
}
