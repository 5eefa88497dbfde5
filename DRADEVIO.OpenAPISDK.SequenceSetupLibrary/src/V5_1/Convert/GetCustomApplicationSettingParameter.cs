/*
 * Converts the custom-application-setting request and response. The request carries only Kind. The
 * response maps AppButton, Kind and ApplicationGroupingSettingList back to the SDK type. Both
 * directions use a name table and CopyValue.CopyTo with a new output object, with true for the
 * request and false for the response.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_1.Convert
{
#pragma warning disable 219
    internal class GetCustomApplicationSettingParameter
    {
        private GetCustomApplicationSettingParameter()
        {

        }

        public static AppReqExtGetCustomApplicationSetting ToReqMessage(ReqGetCustomApplicationSetting input)
        {
            // One row, message name first; Kind is the only value the request passes on.
            string[,] translationTable = new string[,] {
                      {typeof(AppReqExtGetCustomApplicationSetting).Name + @".Kind",typeof(ReqGetCustomApplicationSetting).Name + @".Kind"}
            };

            AppReqExtGetCustomApplicationSetting output = new AppReqExtGetCustomApplicationSetting();

            (new CopyValue()).CopyTo(true, translationTable, input, output);
            return output;
        }
        public static ResGetCustomApplicationSetting ToResSdkIF(AppResExtGetCustomApplicationSetting input)
        {
            // Three rows with the message name first. The third row is split over two lines only
            // because of its length.
            string[,] translationTable = new string[,] {
                {typeof(AppResExtGetCustomApplicationSetting).Name + @".AppButton",typeof(ResGetCustomApplicationSetting).Name + @".AppButton"}
                ,{typeof(AppResExtGetCustomApplicationSetting).Name + @".Kind",typeof(ResGetCustomApplicationSetting).Name + @".Kind"}
                ,{typeof(AppResExtGetCustomApplicationSetting).Name + @".ApplicationGroupingSettingList"
                    ,typeof(ResGetCustomApplicationSetting).Name + @".ApplicationGroupingSettingList"}
                };

            // A new SDK response object is created per call, filled by CopyTo and returned.
            ResGetCustomApplicationSetting output = new ResGetCustomApplicationSetting();


            (new CopyValue()).CopyTo(false, translationTable, input, output);
            return output;
        }
    }
#pragma warning restore 219
}
