/*
 * Converts the get-application-details exchange between the SDK interface and the message layer.
 * Requests copy ApplicationRegistration through a name table. Responses copy
 * ApplicationRegistration, DetailSetting and LicenseInfo the same way, then merge a separate array
 * of custom-control responses into the scan custom settings. The merge builds any missing objects
 * along DetailSetting.Scan.TypeS.CustomSettingList and converts each slot's control list through
 * CopyValue.AToB. The using aliases bind the common type names to the SDK-side namespaces, which
 * hold the types this merge creates.
 */
using System;

using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetCustomControlNS;
using DetailSetting = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.DetailSetting;
using Scan = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.Scan;
using TypeS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.TypeS;
using CustomSettingList = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.CustomSettingList;
using CustomSetting = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting;
using ControlList = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    /// <summary>アプリケーション詳細取得のクラス</summary>
    internal class GetApplicationDetailsParameter
    {
        private GetApplicationDetailsParameter() { }

        /// <summary>
        /// パラメータ変換 メッセージ方向
        /// </summary>
        public static AppReqExtGetApplicationDetails ToReqMessage(ReqGetApplicationDetails input)
        {
            string[,] ParameterTable = 
            { 
                { "AppReqExtGetApplicationDetails.ApplicationRegistration" , "ReqGetApplicationDetails.ApplicationRegistration" }
            };

            AppReqExtGetApplicationDetails output = new AppReqExtGetApplicationDetails();

            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, ParameterTable, input, output);

            return output;
        }

        /// <summary>
        /// パラメータ変換 SDK-IF方向
        /// </summary>
        public static ResGetApplicationDetails ToResSdkIF(AppResExtGetApplicationDetails input, AppResExtGetCustomControl[] input2)
        {
            string[,] ParameterTable = 
            { 
                { "AppResExtGetApplicationDetails.ApplicationRegistration" , "ResGetApplicationDetails.ApplicationRegistration" },
                { "AppResExtGetApplicationDetails.DetailSetting", "ResGetApplicationDetails.DetailSetting" },
                { "AppResExtGetApplicationDetails.LicenseInfo", "ResGetApplicationDetails.LicenseInfo" }
            };

            ResGetApplicationDetails output = new ResGetApplicationDetails();

            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(false, ParameterTable, input, output);

            // When input2 is null, the result is exactly what CopyTo produced; otherwise the
            // nested path down to CustomSettingList is built on demand, so the loop can index into
            // it directly.
            if (input2 != null)
            {
                if (output.DetailSetting == null)
                {
                    output.DetailSetting = new DetailSetting();
                }

                if (output.DetailSetting.Scan == null)
                {
                    output.DetailSetting.Scan = new Scan();
                }

                if (output.DetailSetting.Scan.TypeS == null)
                {
                    output.DetailSetting.Scan.TypeS = new TypeS();
                }

                if (output.DetailSetting.Scan.TypeS.CustomSettingList == null)
                {
                    output.DetailSetting.Scan.TypeS.CustomSettingList = new CustomSettingList();
                }

                // Slots are paired by index: CustomSetting[i] takes its controls from input2[i],
                // and the loop count comes from the output, so input2 must have at least as many
                // elements. Example: with three custom settings and input2[1] null, slots 0 and 2
                // get control lists, while slot 1 keeps what CopyTo left.
                for (int i = 0; i < output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    if (input2[i] != null && input2[i].ControlList != null)
                    {
                        if (output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] == null)
                        {
                            output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] = new CustomSetting();
                        }

                        // A fresh, empty ControlList replaces any existing one, so AToB always
                        // gets an empty target of the SDK type to fill.
                        output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList = new ControlList();

                        copyValue.bOutFlg2 = true;
                        object fromValue = input2[i].ControlList;
                        object toValue = output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        // AToB takes the target by ref, so the result is read back from toValue
                        // rather than from the slot; a false result aborts the whole conversion
                        // with InvalidOperationException, and nothing is returned.
                        if (copyValue.AToB(fromValue, ref toValue) == false)
                        {
                            throw new System.InvalidOperationException("AToB Error");
                        }

                        // The converted list is cast back to the SDK ControlList, and the slot
                        // stores the object that Clone returns rather than the one AToB produced.
                        output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList = ((ControlList)toValue).Clone();
                    }
                }
            }

            return output;
        }
    }
}
