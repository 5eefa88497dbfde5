/*
 * Converts the get-application-details exchange between SDK and MessageSetup5_2 types.
 * ToReqMessage copies ApplicationRegistration into a new request. ToResSdkIF first copies
 * ApplicationRegistration, DetailSetting and LicenseInfo from the details reply through
 * CopyValue.CopyTo. When a custom-control array is given, it then places each entry's ControlList
 * under DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting at the same index. One CopyValue
 * instance serves both stages.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_6.Convert
{
    class GetApplicationDetailsParameter
    {
        private GetApplicationDetailsParameter()
        {
        }

        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS.ReqGetApplicationDetails input)
        {

            string[,] AppReqExtGetApplicationDetails_ReqGetApplicationDetails = new string[,] {
                                                { "AppReqExtGetApplicationDetails.ApplicationRegistration", "ReqGetApplicationDetails.ApplicationRegistration" }
                                        };

            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, AppReqExtGetApplicationDetails_ReqGetApplicationDetails, input, output);


            return output;

        }

        /// <summary>
        /// input2 is optional: when it is null, the result holds only what the table copy produced.
        /// When it is given, it is read by position, with entry ii feeding CustomSetting[ii].
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationDetailsNS.AppResExtGetApplicationDetails input, DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetCustomControlNS.AppResExtGetCustomControl[] input2)
        {

            string[,] ResGetApplicationDetails_AppResExtGetApplicationDetails = new string[,] {
                                                { "AppResExtGetApplicationDetails.ApplicationRegistration", "ResGetApplicationDetails.ApplicationRegistration" },
                                                { "AppResExtGetApplicationDetails.DetailSetting", "ResGetApplicationDetails.DetailSetting" },
                                                { "AppResExtGetApplicationDetails.LicenseInfo", "ResGetApplicationDetails.LicenseInfo" }
                                        };

            SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails resGetApplicationDetails = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails();

            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(false, ResGetApplicationDetails_AppResExtGetApplicationDetails, input, resGetApplicationDetails);

            //----------------------------
            // AppResExtGetCustomControl -> ResGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSetting[i]
            if (input2 != null)
            {
                // Creates each missing level of the DetailSetting.Scan.TypeS.CustomSettingList
                // chain in turn, keeping whatever the table copy already filled in.
                if (resGetApplicationDetails.DetailSetting == null) { resGetApplicationDetails.DetailSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.DetailSetting(); }
                if (resGetApplicationDetails.DetailSetting.Scan == null) { resGetApplicationDetails.DetailSetting.Scan = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.Scan(); }
                if (resGetApplicationDetails.DetailSetting.Scan.TypeS == null) { resGetApplicationDetails.DetailSetting.Scan.TypeS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.TypeS(); }
                if (resGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList == null) { resGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.CustomSettingList(); }

                // The loop length comes from CustomSetting, not input2, so input2 must hold at
                // least as many entries as CustomSetting. For example, with three CustomSetting
                // slots, input2[0] to input2[2] are read.
                for (int ii = 0; ii < resGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; ii++)
                {
                    // An entry that is null or has no ControlList is skipped, leaving that
                    // CustomSetting as the table copy left it.
                    if (input2[ii] != null && input2[ii].ControlList != null)
                    {
                        if (resGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[ii] == null) { resGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[ii] = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting(); }
                        // Any ControlList already on this CustomSetting is replaced by an empty
                        // one, which becomes the destination for AToB.
                        resGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[ii].ControlList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList();
                      
                        // input2[ii].ControlList -> resGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[ii].ControlList
                        copyValue.bOutFlg2 = true;      // DeepCopyを有効にする

                        // The flag set above stays on for every later entry. AToB takes the
                        // destination by ref and may hand back a different object, so destObj2 is
                        // read afterwards.
                        object srcObj2 = input2[ii].ControlList;
                        object destObj2 = resGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[ii].ControlList;
                        // A false result aborts the whole conversion with an exception instead of
                        // returning a partly filled result.
                        if (!copyValue.AToB(srcObj2, ref destObj2)) { throw new InvalidOperationException("AToB Error"); }
                        // The stored ControlList is the Clone of the object AToB left in destObj2,
                        // not that object itself.
                        resGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[ii].ControlList = ((DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList)destObj2).Clone();

                    }
                }
            }

            return resGetApplicationDetails;

        }
    }
}
