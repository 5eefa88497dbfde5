/*
 * Converts a get-custom-application-setting request from the SDK type into the message-library
 * type, and its reply back into the SDK type. Each direction builds a name table, creates an empty
 * target and calls CopyValue.CopyTo, passing true for the request and false for the reply.
 */
using DRADEVIO.OpenAPISDK.Common;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    internal class GetCustomApplicationSettingParameter
    {

        /// <summary>
        /// Private, so the class is reached only through its static methods.
        /// </summary>
        private GetCustomApplicationSettingParameter()
        {

        }

        /// <summary>
        /// Convert for Request
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static MessageSetup5_2Library.IF.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting ToReqMessage(SequenceSetupLibrary.IF.ReqGetCustomApplicationSettingNS.ReqGetCustomApplicationSetting input)
        {
            // Kind is the only member sent with the request.
            string[,] interMemberNames = {
                { "AppReqExtGetCustomApplicationSetting.Kind", "ReqGetCustomApplicationSetting.Kind" }
            };

            MessageSetup5_2Library.IF.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting ret
                = new MessageSetup5_2Library.IF.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting();

            CopyValue copy = new CopyValue();
            copy.CopyTo(true, interMemberNames, input, ret);

            return ret;
        }

        /// <summary>
        /// Convert for Response
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetCustomApplicationSettingNS.AppResExtGetCustomApplicationSetting input)
        {
            // Kind appears again here, so the reply's Kind is mapped back alongside AppButton and
            // ApplicationGroupingSettingList; the message-library member still leads each row.
            string[,] interMemberNames = {
                { "AppResExtGetCustomApplicationSetting.AppButton", "ResGetCustomApplicationSetting.AppButton" },
                { "AppResExtGetCustomApplicationSetting.Kind", "ResGetCustomApplicationSetting.Kind" },
                { "AppResExtGetCustomApplicationSetting.ApplicationGroupingSettingList", "ResGetCustomApplicationSetting.ApplicationGroupingSettingList" }
            };

            SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting ret
                = new SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting();

            CopyValue copy = new CopyValue();
            // Each call makes its own CopyValue and table, so conversions share no state.
            copy.CopyTo(false, interMemberNames, input, ret);

            return ret;
        }
    }
}
