/*
 * Builds the SDK ResGetCustomApplicationSetting from the matching response message. ToResSdkIF
 * creates the empty result and lets a new CopyValue fill it from the input using the one-row
 * table, with the flag false as in all response conversions here.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_3.Convert
{
    class GetCustomApplicationSettingParameter
    {
        /// <summary>
        /// AppButton is the only member carried over; no other member of the message is named in
        /// this table.
        /// </summary>
        string[,] ResParameterTable =
		{
			{"AppResExtGetCustomApplicationSetting.AppButton","ResGetCustomApplicationSetting.AppButton"}
		};
        
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public GetCustomApplicationSettingParameter()
        {
            
        }
        

        /// <summary>
        /// UseCaseを利用するアプリ返却 GetCustomApplicationSettingパラメータ作成
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetCustomApplicationSettingNS.AppResExtGetCustomApplicationSetting input)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting();

            CopyValue cvObj = new CopyValue();
            cvObj.CopyTo(false, ResParameterTable, input, output);

            return output;
        }
    }
}
