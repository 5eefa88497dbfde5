/*
 * Converts an application-details request to the message-library type, and builds the SDK response
 * from two message-library inputs. The response method first copies ApplicationRegistration,
 * DetailSetting and LicenseInfo by mapping table. It then merges an array of custom-control
 * responses into the scan custom settings, matching them by index. The nested
 * DetailSetting→Scan→TypeS→CustomSettingList chain is filled in with empty objects before the
 * merge, so the loop can reach each CustomSetting. Each merged control list goes through
 * CopyValue.AToB and is then cloned into place.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    using System;
    using DRADEVIO.OpenAPISDK.CommonLibrary;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8;
    using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationDetailsNS;
    using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetCustomControlNS;
    using DetailSetting = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.DetailSetting;
    using Scan = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.Scan;
    using TypeS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.TypeS;
    using CustomSettingList = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.CustomSettingList;
    using CustomSetting = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting;
    using ControlList = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList;

    /// <summary>
    /// GetApplicationDetailsé
    /// </summary>
    internal class GetApplicationDetailsParameter
    {
        /// <summary>
        /// Private so the class cannot be instantiated; both conversions are static.
        /// </summary>
        private GetApplicationDetailsParameter()
        {
        }

        /// <summary>
        /// ReqGetApplicationDetailsõüGetApplicationDetailsé|ýðµÄ
        /// AppReqExtGetApplicationDetails
        /// </summary>
        /// <param name="input">IN:</param>
        /// <returns>Í:AppReqExtGetApplicationDetails</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails ToReqMessage(SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS.ReqGetApplicationDetails input)
        {
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails result = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails();

            // Only the application registration is sent; everything else in the details comes back
            // in the response.
            string[,] mapping = {
                {"AppReqExtGetApplicationDetails.ApplicationRegistration", "ReqGetApplicationDetails.ApplicationRegistration"}
            };

            new CopyValue().CopyTo(true, mapping, input, result);

            return result;
        }

        /// <summary>
        /// AppResExtGetApplicationDetailsõüResGetApplicationDetailsé|ýðµÄ
        /// GetApplicationDetailsé|ýðµÄ
        /// </summary>
        /// <param name="input">IN:AppResExtGetApplicationDetails</param>
        /// <returns>Í:ResGetApplicationDetails</returns>
        public static SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails ToResSdkIF(AppResExtGetApplicationDetails input, AppResExtGetCustomControl[] input2)
        {
            // input2 is optional: with null, the result is just the mapped copy of input and
            // DetailSetting may stay as CopyTo left it.
            SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails result = new SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails();

            string[,] mapping = {
                {"AppResExtGetApplicationDetails.ApplicationRegistration", "ResGetApplicationDetails.ApplicationRegistration"},
                {"AppResExtGetApplicationDetails.DetailSetting", "ResGetApplicationDetails.DetailSetting"},
                {"AppResExtGetApplicationDetails.LicenseInfo", "ResGetApplicationDetails.LicenseInfo"}
            };

            // One CopyValue instance is kept so that the same object serves both the table copy
            // and the per-entry AToB calls below.
            CopyValue copyValue = new CopyValue();

            copyValue.CopyTo(false, mapping, input, result);


            // Everything inside runs only when custom-control responses were supplied.
            if (input2 != null)
            {
                // Each missing level of the chain is created empty, so the CustomSettingList
                // access at the loop head does not hit a null parent even if the mapped
                // DetailSetting lacked it.
                if (result.DetailSetting == null)
                {
                    result.DetailSetting = new DetailSetting();
                }
                if (result.DetailSetting.Scan == null)
                {
                    result.DetailSetting.Scan = new Scan();
                }
                if (result.DetailSetting.Scan.TypeS == null)
                {
                    result.DetailSetting.Scan.TypeS = new TypeS();
                }
                if (result.DetailSetting.Scan.TypeS.CustomSettingList == null)
                {
                    result.DetailSetting.Scan.TypeS.CustomSettingList = new CustomSettingList();
                }
                // The loop length comes from CustomSetting, not input2, and input2[i] feeds
                // CustomSetting[i]; input2 therefore needs at least that many elements. Example:
                // three settings and input2 = [a, null, c] with a.ControlList and c.ControlList
                // set replaces the control lists of entries 0 and 2. Entry 1 keeps whatever the
                // table copy gave it.
                for (int i = 0; i < result.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    // A null entry, or one without a ControlList, leaves that CustomSetting
                    // untouched.
                    if (input2[i] != null && input2[i].ControlList != null)
                    {
                        // A missing setting at this index is created so that it can receive the
                        // control list.
                        if (result.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] == null)
                        {
                            result.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] = new CustomSetting();
                        }

                        // Any control list copied earlier by the table is discarded and replaced
                        // by a fresh empty one, which becomes AToB's target.
                        result.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList = new ControlList();

                        // The flag is set on the shared instance before AToB and stays set for
                        // every later iteration.
                        copyValue.bOutFlg2 = true;
                        object objA_List = input2[i].ControlList;
                        object objB_List = result.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;

                        // objB_List is passed by ref, so the code reads the object back from the
                        // variable afterwards rather than relying on the instance it put there. A
                        // false return aborts the whole conversion with an exception, and no
                        // partial result is returned.
                        if (copyValue.AToB(objA_List, ref objB_List) == false)
                        {
                            throw new System.InvalidOperationException("AToB Error");
                        }
                        // The converted list is cast back to ControlList and its Clone is stored
                        // in the setting. The as-cast yields null if Clone returns some other
                        // type.
                        result.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList = ((ControlList)(objB_List)).Clone() as ControlList;
                    }
                }
            }
            // The returned object holds the table copy plus any merged control lists.
            return result;
        }
    }
}
