/*
 * Converts language-data requests and responses between the SDK interface types and the
 * message-library types. Each direction builds a local table of name pairs, creates an empty
 * target, and passes the table, the input and the target to CopyValue.CopyTo. The request
 * direction passes true as the first argument and the response direction passes false. The
 * constructor is private, so both methods are only called statically.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    /// <summary>
    /// 変換時のパラメータテーブルクラス
    /// </summary>
    internal class GetLanguageDataParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private GetLanguageDataParameter() { }

        /// <summary>
        /// Request SDK Message Setup Library 電文クラスAppReqExtGetLanguageData 
        /// に変換 
        /// </summary>
        /// <param name="input">Request SDK IF アプリから使用する SDK メソッドに渡すパラメータ群</param>
        /// <returns>変換したReqMessageデータ</returns>
        public static AppReqExtGetLanguageData ToReqMessage(ReqGetLanguageData input)
        {
            //パラメータ名テーブル
            string[,] ParameterTable = 
            {
                {"AppReqExtGetLanguageData.SpecifiedLanguage",                "ReqGetLanguageData.SpecifiedLanguage"}
            };

            AppReqExtGetLanguageData ret = new AppReqExtGetLanguageData();

            CopyValue cls = new CopyValue();
            // The table has only the SpecifiedLanguage row, so that is the only field this
            // conversion names for CopyTo.
            cls.CopyTo(true, ParameterTable, input, ret);

            return ret;
        }

        /// <summary>
        /// Response SDK Message Setup Library 電文クラスAppResExtGetLanguageData    
        /// に変換 
        /// </summary>
        /// <param name="input"> Response SignleMessage で取得された画面定義情報</param>
        /// <returns>変換したResSdkIFデータ</returns>
        public static ResGetLanguageData ToResSdkIF(AppResExtGetLanguageData input)
        {
            //パラメータ名テーブル
            string[,] ParameterTable = 
            {
                {"AppResExtGetLanguageData.SpecifiedLanguage",                 "ResGetLanguageData.SpecifiedLanguage"},
                {"AppResExtGetLanguageData.ControlList" ,                      "ResGetLanguageData.ControlList"},
                {"AppResExtGetLanguageData.Screen",                            "ResGetLanguageData.Screen"},
                {"AppResExtGetLanguageData.ScreenList",                        "ResGetLanguageData.ScreenList"}       
            };

            // The response target starts empty and gets its contents only from the CopyTo call
            // below.
            ResGetLanguageData ret = new ResGetLanguageData();

            //出力値設定
            CopyValue cls = new CopyValue();
            // The flag is false here, the reverse of the request path. The four rows name
            // SpecifiedLanguage, ControlList, Screen and ScreenList on both sides.
            cls.CopyTo(false, ParameterTable, input, ret);

            return ret;
        }
    }
}
