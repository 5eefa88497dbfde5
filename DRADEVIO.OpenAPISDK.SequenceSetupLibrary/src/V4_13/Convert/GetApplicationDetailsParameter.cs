/*
 * Converts the application-details exchange. The external request becomes an internal request
 * message. The internal response, together with a parallel array of custom-control responses,
 * becomes the external result. The response path first copies three members through
 * CopyValue.CopyTo using a path table. Then, when the custom-control array is given, it walks the
 * result's DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting entries and rebuilds each
 * entry's ControlList from the custom-control element at the same index, using AToB on the same
 * CopyValue instance.
 */
using System;
using System.Collections.Generic;
using SqIFCommonAlias = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetCustomControlNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_13.Convert
{
    // ADD-MSG  2017.01 Start
    /// <summary>
    /// Conversion class of GetApplicationDetailsParameter
    /// </summary>
    internal class GetApplicationDetailsParameter
    {
        /// <summary>　Private constructor to stop instantiation.</summary>
        private GetApplicationDetailsParameter() { }

        /// <summary>
        /// Convert external IF ReqGetApplicationDetails to internal IF AppReqExtGetApplicationDetails
        /// </summary>
        /// <param name="input">ReqGetApplicationDetails</param>
        /// <returns>AppReqExtGetApplicationDetails</returns>
        public static AppReqExtGetApplicationDetails ToReqMessage(ReqGetApplicationDetails input)
        {

            // variables required for conversion
            string[,] parameters = {
                {"AppReqExtGetApplicationDetails.ApplicationRegistration", "ReqGetApplicationDetails.ApplicationRegistration"}
            };

            AppReqExtGetApplicationDetails result = new AppReqExtGetApplicationDetails();

            // convert parameters
            CopyValue copyVal = new CopyValue();
            // True is passed for this external-to-internal direction, and ApplicationRegistration
            // is the only member named.
            copyVal.CopyTo(true, parameters, input, result);

            return result;
        }

        /// <summary>
        /// Convert internal IF AppResExtGetApplicationDetails to external IF ResGetApplicationDetails
        /// </summary>
        /// <param name="input">AppResExtGetApplicationDetails</param>
        /// <returns>ResGetApplicationDetails</returns>
        public static ResGetApplicationDetails ToResSdkIF(AppResExtGetApplicationDetails input, AppResExtGetCustomControl[] input2)
        {

            // variables required for conversion
            string[,] parameters = {
                {"AppResExtGetApplicationDetails.ApplicationRegistration", "ResGetApplicationDetails.ApplicationRegistration"},
                {"AppResExtGetApplicationDetails.DetailSetting", "ResGetApplicationDetails.DetailSetting"},
                {"AppResExtGetApplicationDetails.LicenseInfo", "ResGetApplicationDetails.LicenseInfo"}
            };

            ResGetApplicationDetails result = new ResGetApplicationDetails();

            // convert parameters
            CopyValue copyVal = new CopyValue();
            // This copy runs first, and the custom-control step below then overwrites ControlList
            // on each custom setting it pairs with an input2 element.
            copyVal.CopyTo(false, parameters, input, result);

            // -F2607  2017.03.21  @Migration Start
            if (input2 != null)
            {
                // With a non-null input2, the whole chain from DetailSetting down to
                // CustomSettingList is created where missing, even if input2 is empty or no entry
                // is later filled, so none of these four levels is null afterwards.
                if (result.DetailSetting == null) result.DetailSetting = new SqIFCommonAlias.Common.DetailSettingNS.DetailSetting();
                if (result.DetailSetting.Scan == null) result.DetailSetting.Scan = new SqIFCommonAlias.Common.DetailSettingNS.Scan();
                if (result.DetailSetting.Scan.TypeS == null) result.DetailSetting.Scan.TypeS = new SqIFCommonAlias.Common.DetailSettingNS.TypeS();
                if (result.DetailSetting.Scan.TypeS.CustomSettingList == null) result.DetailSetting.Scan.TypeS.CustomSettingList = new SqIFCommonAlias.Common.DetailSettingNS.CustomSettingList();
                // The loop is driven by the number of custom settings in the converted result,
                // bounded by the length of input2. Index i in the result pairs with index i in input2.
                for (int i = 0; result.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null && i < result.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length && i < input2.Length; i++)
                {
                    // A null element, or one without a ControlList, leaves the matching custom
                    // setting as CopyTo left it. For example, with three custom settings and an
                    // input2 of length two where input2[1] is null, the loop visits only i = 0 and
                    // 1 and rewrites only index 0, while indices 1 and 2 keep their copied
                    // ControlList.
                    if (input2[i] != null && input2[i].ControlList != null)
                    {
                        if (result.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] == null) result.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] = new SqIFCommonAlias.Common.CustomSettingNS.CustomSetting();
                        // The ControlList filled by CopyTo is discarded here and replaced by an
                        // empty one, which AToB then fills.
                        result.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList = new SqIFCommonAlias.Common.CustomSettingNS.ControlList();
                        // bOutFlg2 is set on the shared copyVal before each AToB call and is not
                        // reset afterwards.
                        copyVal.bOutFlg2 = true;
                        // These locals are typed object because a ref argument must match the
                        // parameter's type exactly.
                        object sourceControlList = input2[i].ControlList;
                        object destControlList = result.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        // A false return aborts the whole conversion with
                        // InvalidOperationException. Custom settings already rewritten at lower
                        // indices stay in result, but result is never returned.
                        if (!copyVal.AToB(sourceControlList, ref destControlList)) throw new InvalidOperationException("AToB Error");
                        // What is stored is the object that Clone returns, not the instance AToB
                        // filled.
                        result.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList = ((SqIFCommonAlias.Common.CustomSettingNS.ControlList)destControlList).Clone();
                    }
                }
            }
            // -F2607  2017.03.21  @Migration End

            return result;
        }
    }
    // ADD-MSG  2017.01 End
}
