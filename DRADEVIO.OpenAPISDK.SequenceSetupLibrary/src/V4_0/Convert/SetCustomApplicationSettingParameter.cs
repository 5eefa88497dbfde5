/*
 * Builds an AppReqExtSetCustomApplicationSetting request message from a
 * ReqSetCustomApplicationSetting. It copies the AppButton member, the table's only row, through
 * CopyValue and returns the new message.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
    class SetCustomApplicationSettingParameter
    {
        #region SetCustomApplicationSettingParameter

        #region "Private Member"

        private SetCustomApplicationSettingParameter() { }

        #endregion

        #region "Static Public Method"

        /// <summary>
        /// REQメッセージに複写
        /// </summary>
        /// <param name="input">入力元</param>
        /// <returns></returns>
        public static MessageSetup5_2Library.IF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting 
            ToReqMessage(SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting input)
        {
            // A single row is enough here: AppButton is the only member listed for copying.
            string[,] ParameterTable = {
                    {"AppReqExtSetCustomApplicationSetting.AppButton", "ReqSetCustomApplicationSetting.AppButton"}
            };

            MessageSetup5_2Library.IF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting ret 
                = new MessageSetup5_2Library.IF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting();

            // The copy fills ret in place; no hand-written assignments follow.
            new CopyValue().CopyTo(true, ParameterTable, input, ret);

            return ret;
        }
        #endregion

        #endregion
    }
}
