/*
 * Converts GetApplicationDetails() data between the SDK classes and the message-library classes.
 * The request direction is one table-driven CopyValue copy. The response direction first copies
 * the three top-level members the same way. Then, when an array of custom-control results is
 * supplied, it grafts each entry's ControlList onto the scan custom setting at the same index,
 * creating any missing DetailSetting, Scan, TypeS and CustomSettingList objects on the way. One
 * CopyValue instance serves both the table copy and the per-entry AToB calls, so the flag the loop
 * sets on it stays set for every later entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetCustomControlNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    /// <summary>
    /// Parameter for GetApplicationDetails()
    /// </summary>
    class GetApplicationDetailsParameter
    {
        /// <summary>
        /// Constructor of GetApplicationDetailsParameter class
        /// </summary>
        private GetApplicationDetailsParameter()
        {
        }

        /// <summary>
        /// <para>Convert from Request message class to input parameter class of GetApplicationDetails()</para>
        /// </summary>
        /// <param name="input">The Request message class</param>
        /// <returns>The input parameter class object of GetApplicationDetails()</returns>
        public static AppReqExtGetApplicationDetails ToReqMessage(ReqGetApplicationDetails input)
        {
            // The left column names the message-library type and the right the SDK type, even
            // though here the SDK object is the source.
            String[,] filter = new String[,] {
            { "AppReqExtGetApplicationDetails.ApplicationRegistration","ReqGetApplicationDetails.ApplicationRegistration" },
            };
            AppReqExtGetApplicationDetails output = new AppReqExtGetApplicationDetails();
            CopyValue copyValue = new CopyValue();
            // Passing true selects the request-side copy, as in every ToReqMessage in these
            // converters.
            copyValue.CopyTo(true, filter, input, output);
            return output;
        }

        /// <summary>
        /// <para>Convert from returned output class of GetApplicationDetails() to Response message class</para>
        /// </summary>
        /// <param name="input">The output class object of GetApplicationDetails()</param>
        /// <param name="input2">The output class object in case of Scan and CustomControl</param>
        /// <returns>The Response message class</returns>
        public static ResGetApplicationDetails ToResSdkIF(AppResExtGetApplicationDetails input, AppResExtGetCustomControl[] input2)
        {
            // Only these three members are copied by the table; the control lists from input2 are
            // attached separately below.
            String[,] filter = new String[,] {
            { "AppResExtGetApplicationDetails.ApplicationRegistration","ResGetApplicationDetails.ApplicationRegistration" },
            { "AppResExtGetApplicationDetails.DetailSetting","ResGetApplicationDetails.DetailSetting" },
            { "AppResExtGetApplicationDetails.LicenseInfo","ResGetApplicationDetails.LicenseInfo" },
            };
            ResGetApplicationDetails output = new ResGetApplicationDetails();
            CopyValue copyValue = new CopyValue();
            // The same copyValue is reused by the loop below, so state set on it later applies to
            // every AToB call in this method.
            copyValue.CopyTo(false, filter, input, output);

            // When input2 is null, the response is returned exactly as CopyTo left it, with no
            // placeholder objects created.
            if (input2 != null)
            {
                // Each missing level of the path DetailSetting, Scan, TypeS, CustomSettingList is
                // created in turn, so the loop can always reach CustomSetting.
                if (output.DetailSetting == null)
                {
                    output.DetailSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.DetailSetting();
                }
                if (output.DetailSetting.Scan == null)
                {
                    output.DetailSetting.Scan = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.Scan();
                }
                if (output.DetailSetting.Scan.TypeS == null)
                {
                    output.DetailSetting.Scan.TypeS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.TypeS();
                }
                if (output.DetailSetting.Scan.TypeS.CustomSettingList == null)
                {
                    output.DetailSetting.Scan.TypeS.CustomSettingList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.CustomSettingList();
                }
                // The bound comes from the output's CustomSetting array, not from input2, and
                // input2 is indexed in parallel. Entry i of input2 therefore belongs to
                // CustomSetting i, and input2 must be at least that long.
                for (int i = 0; i < output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {

                    // Entries whose result or ControlList is null are skipped, leaving that
                    // CustomSetting as the table copy produced it.
                    if (input2[i] != null && input2[i].ControlList != null)
                    {
                        if (output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] == null)
                        {
                            output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting();
                        }
                        // Any ControlList already on this entry is replaced by an empty one before
                        // AToB fills it.
                        output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList();

                        // The flag is set on the shared instance and is never reset, so it stays
                        // true for the remaining iterations.
                        copyValue.bOutFlg2 = true;
                        object sourceControlList = input2[i].ControlList;
                        object targetControlList = output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;

                        // targetControlList is passed by ref, so AToB may hand back a different
                        // object. A false result aborts the whole conversion with an
                        // InvalidOperationException, and no partly filled response is returned.
                        if (!copyValue.AToB(sourceControlList, ref targetControlList))
                        {
                            throw new System.InvalidOperationException("AToB Error");
                        }

                        // The result is read back from the ref variable and cast to ControlList.
                        // Its Clone, not the object AToB produced, is what the response keeps.
                        output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList =
                            ((DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList)targetControlList).Clone();
                    }
                }
            }
            return output;
        }
    }
}
