/*
 * Converts the application-details request and response between the SDK and message-library types.
 * The request side copies only ApplicationRegistration. The response side first copies
 * registration, detail settings and license info through CopyTo. It then merges a separate array
 * of custom-control responses into the scan custom settings. Element i of that array supplies the
 * control list for custom setting i, converted with AToB on the same CopyValue instance.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    internal class GetApplicationDetailsParameter
    {
        private GetApplicationDetailsParameter() { }

        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS.ReqGetApplicationDetails input)
        {

            var apiInput = new string[,] {
			{ "AppReqExtGetApplicationDetails.ApplicationRegistration", "ReqGetApplicationDetails.ApplicationRegistration" }
};

            var apiCData = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails();

            var copy = new CopyValue();
            copy.CopyTo(true, apiInput, input, apiCData);


            return apiCData;

        }


        /// <summary>
        /// input2 is optional; when it is null, the result holds only what CopyTo copied from
        /// input.
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationDetailsNS.AppResExtGetApplicationDetails input, DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetCustomControlNS.AppResExtGetCustomControl[] input2)
        {
            var apiInput = new string[,] {
                { "AppResExtGetApplicationDetails.ApplicationRegistration", "ResGetApplicationDetails.ApplicationRegistration" },
                { "AppResExtGetApplicationDetails.DetailSetting", "ResGetApplicationDetails.DetailSetting" },
                { "AppResExtGetApplicationDetails.LicenseInfo", "ResGetApplicationDetails.LicenseInfo" }
            };

            var sdkIF = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails();

            var copy = new CopyValue();
            copy.CopyTo(false, apiInput, input, sdkIF);

            // Each missing level of the DetailSetting.Scan.TypeS.CustomSettingList chain is
            // created first, so the loop below can reach the custom settings without a null on
            // those four levels.
            if (input2 != null)
            {
                if (sdkIF.DetailSetting == null)
                {
                    sdkIF.DetailSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.DetailSetting();
                }
                if (sdkIF.DetailSetting.Scan == null)
                {
                    sdkIF.DetailSetting.Scan = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.Scan();
                }
                if (sdkIF.DetailSetting.Scan.TypeS == null)
                {
                    sdkIF.DetailSetting.Scan.TypeS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.TypeS();
                }
                if (sdkIF.DetailSetting.Scan.TypeS.CustomSettingList == null)
                {
                    sdkIF.DetailSetting.Scan.TypeS.CustomSettingList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.CustomSettingList();
                }
                // The loop bound comes from the CustomSetting array copied from input, not from
                // input2, so the two arrays are matched purely by position.
                for (int ary = 0; ary < sdkIF.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; ary++)
                {
                    // Entries with no response or no ControlList are skipped, leaving that custom
                    // setting as CopyTo produced it.
                    if (input2[ary] != null && input2[ary].ControlList != null)
                    {
                        if (sdkIF.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[ary] == null)
                        {
                            sdkIF.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[ary] = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting();
                        }
                        // A fresh ControlList replaces whatever the copy left here, so AToB always
                        // receives an empty target.
                        sdkIF.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[ary].ControlList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList();
                        copy.bOutFlg2 = true;

                        object apiSet = input2[ary].ControlList;
                        object sdkSet = sdkIF.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[ary].ControlList;
                        // AToB takes the target by ref and returns a success flag. A false result
                        // aborts the whole conversion with InvalidOperationException instead of
                        // returning a partially filled object.
                        if (!copy.AToB(apiSet, ref sdkSet))
                        {
                            throw new InvalidOperationException("AToB Error");
                        }

                        // The ref result is cast back to ControlList, and its Clone() is what gets
                        // stored in the custom setting.
                        sdkIF.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[ary].ControlList = ((DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList)sdkSet).Clone();
                    }
                }
            }


            return sdkIF;

        }
    }
}
