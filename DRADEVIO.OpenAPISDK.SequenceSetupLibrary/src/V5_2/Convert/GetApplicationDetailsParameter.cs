/*
 * Converts an SDK application-details request into the device message, and builds the SDK details
 * response from two device messages. These are the application-details response and an array of
 * custom-control responses. The details are copied with CopyValue.CopyTo. Then each custom-control
 * entry's ControlList is copied with CopyValue.AToB into the matching CustomSetting entry under
 * DetailSetting.Scan.TypeS.CustomSettingList. Both copies use one CopyValue instance, and bOutFlg2
 * is set on it before the AToB calls.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetCustomControlNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS;
using CustomSetting = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting;
using ControlList = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS;
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_2.Convert
{
    class GetApplicationDetailsParameter
    {
        private GetApplicationDetailsParameter()
        {
        }

        public static AppReqExtGetApplicationDetails ToReqMessage(
            ReqGetApplicationDetails input
            )
        {
            string[,] parameters =
            {
                {"AppReqExtGetApplicationDetails.ApplicationRegistration", "ReqGetApplicationDetails.ApplicationRegistration"}
            };

            AppReqExtGetApplicationDetails conv = new AppReqExtGetApplicationDetails();
            // Only ApplicationRegistration is carried in the request, copied with true as the
            // first argument.
            new CopyValue().CopyTo(true, parameters, input, conv);
            return conv;
        }

        /// <summary>
        /// input2 is optional. When it is null the result holds only what CopyTo copied from input.
        /// </summary>
        public static ResGetApplicationDetails ToResSdkIF(
            AppResExtGetApplicationDetails input, AppResExtGetCustomControl[] input2
            )
        {
            string[,] parameters =
            {
                {"AppResExtGetApplicationDetails.ApplicationRegistration", "ResGetApplicationDetails.ApplicationRegistration"},
                {"AppResExtGetApplicationDetails.DetailSetting", "ResGetApplicationDetails.DetailSetting"},
                {"AppResExtGetApplicationDetails.LicenseInfo", "ResGetApplicationDetails.LicenseInfo"}
            };

            ResGetApplicationDetails conv = new ResGetApplicationDetails();
            // One instance is kept for both CopyTo and the later AToB calls, so any state set on
            // it, such as bOutFlg2, persists across them.
            CopyValue copy = new CopyValue();
            copy.CopyTo(false, parameters, input, conv);

            // The steps below create each missing object on the path DetailSetting to Scan to
            // TypeS to CustomSettingList, so the loop can dereference that chain. The
            // CustomSetting array itself is never created here. Only entries that CopyTo already
            // produced from input can receive a ControlList.
            if (input2 != null)
            {
                if (conv.DetailSetting == null)
                {
                    conv.DetailSetting = new DetailSetting();
                }
                if (conv.DetailSetting.Scan == null)
                {
                    conv.DetailSetting.Scan = new SequenceSetupLibrary.IF.Common.DetailSettingNS.Scan();
                }
                if (conv.DetailSetting.Scan.TypeS == null)
                {
                    conv.DetailSetting.Scan.TypeS = new SequenceSetupLibrary.IF.Common.DetailSettingNS.TypeS();
                }
                if (conv.DetailSetting.Scan.TypeS.CustomSettingList == null)
                {
                    conv.DetailSetting.Scan.TypeS.CustomSettingList = new SequenceSetupLibrary.IF.Common.DetailSettingNS.CustomSettingList();
                }

                // The loop is bounded by the shorter of the SDK CustomSetting array and input2,
                // and stops at once when that array is null. Index i addresses both arrays.
                for (int i = 0; conv.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null && i < conv.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length && i < input2.Length; i++)
                {
                    // A null custom-control response, or one without a ControlList, leaves that
                    // CustomSetting entry exactly as CopyTo produced it. For example, with three
                    // CustomSetting entries and input2 = {a, null, c}, only entries 0 and 2 get a
                    // new ControlList.
                    if (input2[i] != null && input2[i].ControlList != null)
                    {
                        if (conv.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] == null)
                        {
                            conv.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] = new CustomSetting();
                        }
                        // This replaces any ControlList that CopyTo may have placed in the entry,
                        // so the controls come only from input2[i].
                        conv.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList = new ControlList();

                        // Set on the shared instance before every AToB call, and never reset
                        // within this method.
                        copy.bOutFlg2 = true;
                        // AToB takes object references; targetControlList is passed by ref so the copied result
                        // can come back through it.
                        object sourceControlList = input2[i].ControlList;
                        object targetControlList = conv.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        if (copy.AToB(sourceControlList, ref targetControlList))
                        {
                            // The cast requires AToB to return a ControlList through the ref
                            // argument; any other type throws InvalidCastException. The stored
                            // value is the Clone result, not the object AToB returned.
                            conv.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList = ((ControlList)targetControlList).Clone();
                        }
                        else
                        {
                            // One failed entry aborts the whole conversion. The caller gets the
                            // exception and no partially filled result.
                            throw new InvalidOperationException("AToB Error");
                        }
                    }

                }
            }

            return conv;

        }
    }
}
