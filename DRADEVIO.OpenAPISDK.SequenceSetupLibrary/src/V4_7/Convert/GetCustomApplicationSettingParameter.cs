/*
 * Converts GetCustomApplicationSetting data between SDK and Ver4.7 message types. ToReqMessage
 * maps Kind into an AppReqExtGetCustomApplicationSetting with the flag true. ToResSdkIF maps
 * AppButton, Kind and ApplicationGroupingSettingList into a ResGetCustomApplicationSetting with
 * the flag false. Both build a property-path table and a new output, then make a single
 * CopyValue.CopyTo call.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetCustomApplicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
{
    /// <summary>
    /// CustomApplicationSetting機能パラメータ変換クラスです。
    /// </summary>
    class GetCustomApplicationSettingParameter
    {
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        private GetCustomApplicationSettingParameter()
        {
        }

        /// <summary>
        /// パラメータをVer4.7のリクエスト電文オブジェクトに変換する
        /// </summary>
        /// <param name="input">変換対象:パラメータ</param>
        /// <returns>変換結果:Ver4.7のリクエスト電文オブジェクト</returns>
        public static AppReqExtGetCustomApplicationSetting ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetCustomApplicationSettingNS.ReqGetCustomApplicationSetting input)
        {
            // Kind is the only request property, and it is also mapped back in the response table
            // below.
            string[,] refProp = {
             { "AppReqExtGetCustomApplicationSetting.Kind", "ReqGetCustomApplicationSetting.Kind" }, 
            };

            AppReqExtGetCustomApplicationSetting output = new AppReqExtGetCustomApplicationSetting();

            CopyValue CV = new CopyValue();
            CV.CopyTo(true, refProp, input, output);
            return output;
        }

        /// <summary>
        /// Ver4.7のレスポンス電文をレスポンスIFに変換する
        /// </summary>
        /// <param name="input">変換対象:Ver4.7のレスポンス電文オブジェクト</param>
        /// <returns>変換結果:レスポンスIF</returns>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting ToResSdkIF(AppResExtGetCustomApplicationSetting input)
        {
            // Three rows, each under the same name on both sides; ApplicationGroupingSettingList
            // is carried as one path rather than element by element.
            string[,] refProp = {
             { "AppResExtGetCustomApplicationSetting.AppButton", "ResGetCustomApplicationSetting.AppButton" }, 
             { "AppResExtGetCustomApplicationSetting.Kind", "ResGetCustomApplicationSetting.Kind" }, 
             { "AppResExtGetCustomApplicationSetting.ApplicationGroupingSettingList", "ResGetCustomApplicationSetting.ApplicationGroupingSettingList" }, 
            };

            // The output starts empty and is filled only by CopyTo before it is returned.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting();

            CopyValue CV = new CopyValue();
            // A new CopyValue instance is created on each call rather than shared between calls.
            CV.CopyTo(false, refProp, input, output);
            return output;
        } 
    }
}
