/*
 * Turns a GetApplicationList response message into the SDK ResGetApplicationList. It hands an
 * empty result, the input and a one-row table to a new CopyValue with the flag false.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_3.Convert
{
    /// <summary>
    /// GetApplicationList応答変換クラス
    /// </summary>
    class GetApplicationListParameter
    {
        /// <summary>
        /// The only mapped member is the registration list, with the message side in the left
        /// column and the SDK side in the right.
        /// </summary>
        string[,] ResParameterTable =
        {
            {"AppResExtGetApplicationList.ApplicationRegistrationList","ResGetApplicationList.ApplicationRegistrationList"}
        };
        
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public GetApplicationListParameter()
        {
            
        }

        /// <summary>
        /// UseCaseを利用するアプリ返却 GetApplicationListパラメータ作成
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.AppResExtGetApplicationList input)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList();

            CopyValue cvObj = new CopyValue();
            // Each call uses its own CopyValue.
            cvObj.CopyTo(false,ResParameterTable,input, output);
 
            return output;
        }
    }
}
