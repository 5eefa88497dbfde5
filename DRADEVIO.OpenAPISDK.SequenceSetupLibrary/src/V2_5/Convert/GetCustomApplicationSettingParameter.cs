/*
 * Converts the custom application setting response from the 5_2 message type into the SDK response
 * type. ToResSdkIF names one path pair, creates a new result and its own CopyValue, and lets
 * CopyTo carry the data across, so nothing is kept between calls and the private constructor
 * leaves only the static method usable.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert
{
    /// <summary>
    /// GetCustomApplicationSettingメソッド用変換クラス
    /// </summary>
    internal class GetCustomApplicationSettingParameter
    {
        #region readonly
        #endregion readonly

        #region private constructor
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private GetCustomApplicationSettingParameter()
        {
        }
        #endregion private constructor

        #region public method
        /// <summary>
        /// システムアプリケーションボタン情報取得のパラメータ取得メソッド
        /// </summary>
        /// <param name="input">システムアプリケーションボタン情報取得</param>
        /// <returns>システムアプリケーションボタン情報取得結果</returns>
        public static SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetCustomApplicationSettingNS.AppResExtGetCustomApplicationSetting input)
        {
            // Only AppButton is copied. This class converts responses only.
            string[,] ParameterTable = new string[1, 2]
            {
                {"AppResExtGetCustomApplicationSetting.AppButton", "ResGetCustomApplicationSetting.AppButton"}
            };
            // A new SDK object is returned on each call, never the input message itself.
            SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting Result = new SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting();
            CopyValue local = new CopyValue();
            // Response direction, so false.
            local.CopyTo(false, ParameterTable, input, Result);

            return Result;
        }
        #endregion public method
    }
}
