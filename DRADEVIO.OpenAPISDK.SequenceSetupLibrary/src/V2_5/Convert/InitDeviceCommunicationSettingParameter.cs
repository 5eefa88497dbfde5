/*
 * Converts the SDK device-communication setting into the message-library setting. The instance
 * method copies the three table-mapped members with CopyValue.CopyTo and then sets the SSL
 * protocol type on the copied send setting by an explicit enum cast.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert
{
    /// <summary>
    /// InitDeviceCommunicationSettingメソッド用変換クラス
    /// </summary>
    internal class InitDeviceCommunicationSettingParameter
    {
        #region field
        /// <summary>
        /// パラメータ対応表
        /// </summary>
        private string[,] ParameterTable = new string[3, 2]
        {
            {"DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting"},
            {"DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting"},
            {"DeviceCommunicationSetting.DeviceLoginSetting", "DeviceCommunicationSetting.DeviceLoginSetting"}
        };
        #endregion field

        #region public constructor
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public InitDeviceCommunicationSettingParameter()
        {
        }
        #endregion public constructor


        #region public method
        /// <summary>
        /// 機器認証設定 のパラメーター変換メソッド
        /// </summary>
        /// <param name="input">機器認証設定</param>
        /// <returns>機器認証設定</returns>
        public MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting Result = new MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();
            CopyValue local = new CopyValue();
            local.CopyTo(true, this.ParameterTable, input, Result);
            // The cast below runs only when the input has a send setting, and it relies on CopyTo
            // having created Result.SendSetting from it.
            if (null != input.SendSetting)
            {
                // An explicit cast between two enum types keeps the underlying numeric value, so
                // the SDK value 1 becomes the message-library member whose value is 1, whatever
                // its name.
                Result.SendSetting.SslProtocolType = (MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }
            return Result;
        }
        #endregion public method
    }
}
