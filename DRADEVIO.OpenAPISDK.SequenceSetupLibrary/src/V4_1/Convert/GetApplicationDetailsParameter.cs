/*
 * Converts a get-application-details request to the message-library type and builds the SDK
 * details result from two sources: the details response and an optional array of custom-control
 * responses. First, CopyTo copies the registration, the detail setting and the license info from a
 * name table. Then, if the control array is given, the code makes sure the DetailSetting, Scan,
 * TypeS, CustomSettingList path exists. Finally, AToB copies each array entry's ControlList into
 * the custom setting at the same index.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS;
using CustomSetting = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting;
using ControlList = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetCustomControlNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    class GetApplicationDetailsParameter
    {
        private GetApplicationDetailsParameter()
        {
        }

        public static MessageSetup5_2Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails ToReqMessage(ReqGetApplicationDetails input)
        {
            string[,] ParameterTable =
                new string[,]{
                                { "AppReqExtGetApplicationDetails.ApplicationRegistration", "ReqGetApplicationDetails.ApplicationRegistration"},
                            };
            MessageSetup5_2Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails output = new MessageSetup5_2Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails();
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            return output;
        }

        public static ResGetApplicationDetails ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetApplicationDetailsNS.AppResExtGetApplicationDetails input, AppResExtGetCustomControl[] input2)
        {
            string[,] ParameterTable =
                new string[,]{
                                { "AppResExtGetApplicationDetails.ApplicationRegistration", "ResGetApplicationDetails.ApplicationRegistration"},
                                { "AppResExtGetApplicationDetails.DetailSetting", "ResGetApplicationDetails.DetailSetting"},
                                { "AppResExtGetApplicationDetails.LicenseInfo", "ResGetApplicationDetails.LicenseInfo"}
                            };
            ResGetApplicationDetails output = new ResGetApplicationDetails();
            // This instance is reused for AToB below, and bOutFlg2 is set on it there, after
            // CopyTo has already run.
            CopyValue copyValue = new CopyValue();

            copyValue.CopyTo(false, ParameterTable, input, output);

            // When the control array is null, the result is exactly what CopyTo produced, and no
            // custom-setting path is created.
            if (input2 != null)
            {
                if (output.DetailSetting == null)
                    output.DetailSetting = new DetailSetting();

                if (output.DetailSetting.Scan == null)
                    output.DetailSetting.Scan = new Scan();

                if (output.DetailSetting.Scan.TypeS == null)
                    output.DetailSetting.Scan.TypeS = new TypeS();

                if (output.DetailSetting.Scan.TypeS.CustomSettingList == null)
                    output.DetailSetting.Scan.TypeS.CustomSettingList = new CustomSettingList();

                // The loop is bounded by the number of custom settings, not by the length of
                // input2, so input2 needs at least that many entries; entry i pairs with custom
                // setting i.
                for (int i = 0; i < output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    // A null entry, or an entry without a control list, leaves the matching custom
                    // setting as CopyTo left it.
                    if (input2[i] != null && input2[i].ControlList != null)
                    {
                        if (output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] == null)
                            output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] = new CustomSetting();

                        // A fresh ControlList replaces any existing one before the copy.
                        output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList = new ControlList();

                        copyValue.bOutFlg2 = true;
                        Object sourceObject = input2[i].ControlList;
                        Object destinationObject = output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        // The destination is passed by ref so AToB may replace it. A false return
                        // aborts the whole conversion with InvalidOperationException.
                        if (!copyValue.AToB(sourceObject, ref destinationObject))
                        {
                            throw (new InvalidOperationException("AToB Error"));
                        }

                        // The clone of the copied list is stored, not the object AToB left in
                        // destinationObject.
                        output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList = ((ControlList)destinationObject).Clone();
                    }
                }
            }

            return output;
        }
    }
}
