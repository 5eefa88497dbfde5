/*
 * Converts a message-library AppResExtGetApplicationList response into the SDK interface
 * ResGetApplicationList. It creates an empty result and lets CopyValue.CopyTo fill it from a
 * one-row name table.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_1.Convert
{
    /// <summary>
    /// パラメータの変換クラス
    /// </summary>
    class GetApplicationListParameter
    {
        /// <summary>
        /// The single row maps the whole ApplicationRegistrationList member. Its elements have no
        /// rows of their own, so how they are copied is left to CopyValue.
        /// </summary>
        private string[,] ResParameterTable =
        {
            { "AppResExtGetApplicationList.ApplicationRegistrationList", "ResGetApplicationList.ApplicationRegistrationList"},
        };

        public GetApplicationListParameter()
        {
        }

        /// <summary>
        /// ResponseメッセージからSDKIF[メソッドの戻り値]への変換
        /// </summary>
        /// <param name="input">Responseメッセージ</param>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList ToResSdkIF(AppResExtGetApplicationList input)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList res = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(false, ResParameterTable, input, res);
            return res;
        }
    }
}
