/*
 * Converts an SDK device setting request into the device message that carries it. ToReqMessage is
 * static and is the only way in, because the constructor is private. It lists sixteen rows, each
 * naming the same member on the message side and on the SDK side, from the setting type through
 * the simple authentication setting. It then hands that table, the input and a newly built message
 * to CopyValue.CopyTo and returns the filled message.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetDeviceSettingNS;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;

    /// <summary>
    /// SetDeviceSettingパラメータ変換を行うクラスです。
    /// </summary>
    internal class SetDeviceSettingParameter
    {
        /// <summary>
        /// SetDeviceSettingParameterクラスの新しいインスタンスを初期化します。
        /// </summary>
        private SetDeviceSettingParameter() { }

        /// <summary>
        /// SDK IFから環境設定設定要求メッセージクラスオブジェクトを生成します。
        /// </summary>
        /// <param name="input">入力となるSDK IFクラスオブジェクト</param>
        /// <returns>出力となる環境設定設定要求メッセージクラスオブジェクト</returns>
        public static AppReqExtSetDeviceSetting ToReqMessage(ReqSetDeviceSetting input)
        {
            // Each device setting group is a separate row. A group left out of this table is not
            // sent in the request.
            string[,] ParameterTable =
            {
                {"AppReqExtSetDeviceSetting.SettingType", "ReqSetDeviceSetting.SettingType"},
                {"AppReqExtSetDeviceSetting.LogoutSetting", "ReqSetDeviceSetting.LogoutSetting"},
                {"AppReqExtSetDeviceSetting.ScreenSaverSetting", "ReqSetDeviceSetting.ScreenSaverSetting"},
                {"AppReqExtSetDeviceSetting.DefaultPanelSetting", "ReqSetDeviceSetting.DefaultPanelSetting"},
                {"AppReqExtSetDeviceSetting.JobLog", "ReqSetDeviceSetting.JobLog"},
                {"AppReqExtSetDeviceSetting.FaxSetting", "ReqSetDeviceSetting.FaxSetting"},
                {"AppReqExtSetDeviceSetting.PreviewSetting", "ReqSetDeviceSetting.PreviewSetting"},
                {"AppReqExtSetDeviceSetting.PrintWithoutAuthSetting", "ReqSetDeviceSetting.PrintWithoutAuthSetting"},
                {"AppReqExtSetDeviceSetting.FunctionLimitation", "ReqSetDeviceSetting.FunctionLimitation"},
                {"AppReqExtSetDeviceSetting.CacheFunctionSetting", "ReqSetDeviceSetting.CacheFunctionSetting"},
                {"AppReqExtSetDeviceSetting.ServerDownCounterLimitSetting", "ReqSetDeviceSetting.ServerDownCounterLimitSetting"},
                {"AppReqExtSetDeviceSetting.SingleSignOnSettingList", "ReqSetDeviceSetting.SingleSignOnSettingList"},
                {"AppReqExtSetDeviceSetting.FreeJobSetting", "ReqSetDeviceSetting.FreeJobSetting"},
                {"AppReqExtSetDeviceSetting.ScanToHomeSetting", "ReqSetDeviceSetting.ScanToHomeSetting"},
                {"AppReqExtSetDeviceSetting.AdminPrivilegeLoginSetting","ReqSetDeviceSetting.AdminPrivilegeLoginSetting"},
                {"AppReqExtSetDeviceSetting.SimpleAuthenticationSetting","ReqSetDeviceSetting.SimpleAuthenticationSetting"}
            };

            // A new message is built on every call. The input object is never changed.
            AppReqExtSetDeviceSetting output = new AppReqExtSetDeviceSetting();

            // A CopyValue is created for each call, so no copier state carries over from one
            // request to the next.
            CopyValue copy = new CopyValue();
            // Every path in the table has exactly two segments, a root class name and one member.
            // Each setting group is therefore handed to the copier as one whole member rather than
            // field by field, and the first argument is true, as in the other request conversions
            // in this namespace.
            bool result = copy.CopyTo(true, ParameterTable, input, output);

            return output;
        }
    }
}
