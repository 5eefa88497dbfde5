/*
 * Converts a Ver4.7 AppResExtGetApplicationList response into the SDK ResGetApplicationList type;
 * only the response direction exists here. Two rows, ApplicationRegistrationList and
 * GeneralApplicationRegistrationList, are passed with the input and a new output to
 * CopyValue.CopyTo with the flag false.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
{
    /// <summary>
    /// ApplicationList機能パラメータ変換クラスです。
    /// </summary>
    class GetApplicationListParameter
    {
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        private GetApplicationListParameter()
        {
        }

        /// <summary>
        /// Ver4.7のレスポンス電文をレスポンスIFに変換する
        /// </summary>
        /// <param name="input">変換対象:Ver4.7のレスポンス電文オブジェクト</param>
        /// <returns>変換結果:レスポンスIF</returns>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList ToResSdkIF(AppResExtGetApplicationList input)
        {
            // Each list is mapped as a single path rather than item by item, with the Ver4.7 path
            // first and the SDK path second.
            string[,] refProp = {
             { "AppResExtGetApplicationList.ApplicationRegistrationList", "ResGetApplicationList.ApplicationRegistrationList" }, 
             { "AppResExtGetApplicationList.GeneralApplicationRegistrationList", "ResGetApplicationList.GeneralApplicationRegistrationList" }, 
            };

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList();

            CopyValue CV = new CopyValue();
            // false is the flag every response conversion in these files uses.
            CV.CopyTo(false, refProp, input, output);
            return output;
        } 
    }
}
