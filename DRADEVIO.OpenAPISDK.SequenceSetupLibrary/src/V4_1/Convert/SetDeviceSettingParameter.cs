/*
 * Builds the device setting request message from the sequence-layer device settings. A nine-row
 * member-name table, rebuilt on each call, is passed with a new message object to
 * CopyValue.CopyTo. The object is then returned with nothing set by hand.
 */
using System;
using System.Collections.Generic;

using ReqMessageSetDeviceSettingIf = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    class SetDeviceSettingParameter
    {
        /// <summary>
        /// インスタンス生成禁止
        /// </summary>
        private SetDeviceSettingParameter() { }

        /// <summary>
        /// SetDeviceSetting用適合クラスに変換する
        /// </summary>
        /// <param name="input">SetDeviceSetting用基本パラメータ保持クラス</param>
        /// <returns>SetDeviceSetting用適合クラス</returns>
        public static ReqMessageSetDeviceSettingIf.AppReqExtSetDeviceSetting ToReqMessage(ReqSetDeviceSetting input)
        {
            // The rows run from SettingType through logout, screen saver, default panel, job log,
            // fax, preview, print-without-auth and function limitation; a message member with no
            // row here is never named to CopyTo by this converter.
            string[,] ParameterTable = {
                {"AppReqExtSetDeviceSetting.SettingType", "ReqSetDeviceSetting.SettingType"},
                {"AppReqExtSetDeviceSetting.LogoutSetting", "ReqSetDeviceSetting.LogoutSetting"},
                {"AppReqExtSetDeviceSetting.ScreenSaverSetting", "ReqSetDeviceSetting.ScreenSaverSetting"},
                {"AppReqExtSetDeviceSetting.DefaultPanelSetting", "ReqSetDeviceSetting.DefaultPanelSetting"},
                {"AppReqExtSetDeviceSetting.JobLog", "ReqSetDeviceSetting.JobLog"},
                {"AppReqExtSetDeviceSetting.FaxSetting", "ReqSetDeviceSetting.FaxSetting"},
                {"AppReqExtSetDeviceSetting.PreviewSetting", "ReqSetDeviceSetting.PreviewSetting"},
                {"AppReqExtSetDeviceSetting.PrintWithoutAuthSetting", "ReqSetDeviceSetting.PrintWithoutAuthSetting"},
                {"AppReqExtSetDeviceSetting.FunctionLimitation", "ReqSetDeviceSetting.FunctionLimitation"}
            };

            ReqMessageSetDeviceSettingIf.AppReqExtSetDeviceSetting output
                = new ReqMessageSetDeviceSettingIf.AppReqExtSetDeviceSetting();

            //コピー系の処理は CopyValueクラスを通して行うように統一する

            CopyValue ClassCopyVal = new CopyValue();
            // The flag true matches the one passed by the other request converters.
            ClassCopyVal.CopyTo(true, ParameterTable, input, output);
            return output;
        }
    }
}
