/*
 * Converts application-detail calls between SequenceSetup and message-library types, and on the
 * response side merges in a second source of data. ToResSdkIF first copies three table-listed
 * fields with CopyValue. When an array of custom-control responses is supplied, it then walks the
 * result's custom settings by index and fills each one's control list from the matching array
 * entry. The same CopyValue instance serves both steps, so the flag set inside the loop stays set
 * for later entries.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_5.Convert
{
    class GetApplicationDetailsParameter
    {
        /// <summary>
        /// GetApplicationDetailsParameter
        /// </summary>
        private GetApplicationDetailsParameter() { }

        /// <summary>
        /// static method of int-message create function
        //  Converts OpenAPISDK SequenceSetup Library inherited class
        //  to OpenAPISDK Message Setup 5.5 library inherited class.
        /// </summary>
        /// <param name="input">input value </param>
        /// <returns>converted value</returns>
        public static MessageSetup5_2Library.IF.AppReqExtGetApplicationDetailsNS.
        AppReqExtGetApplicationDetails ToReqMessage(
            SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS.ReqGetApplicationDetails input)
        {
            string[,] conv = new string[,]
            {
                {"AppReqExtGetApplicationDetails.ApplicationRegistration", 
                 "ReqGetApplicationDetails.ApplicationRegistration"}
                   };

            MessageSetup5_2Library.IF.AppReqExtGetApplicationDetailsNS.
            AppReqExtGetApplicationDetails result =
                 new MessageSetup5_2Library.IF.AppReqExtGetApplicationDetailsNS.
                     AppReqExtGetApplicationDetails();
            CopyValue copyVal = new CopyValue();
            copyVal.CopyTo(true, conv, input, result);
            return result;
        }

        /// <summary>
        /// convert method of sdk-ret create function
        /// </summary>
        /// <param name="input">input value</param>
        /// <param name="input2">input value CustomControlList</param>
        /// <returns>converted value</returns>
        public static SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.
        ResGetApplicationDetails ToResSdkIF(
            MessageSetup5_2Library.IF.AppResExtGetApplicationDetailsNS.AppResExtGetApplicationDetails input,
            MessageSetup5_2Library.IF.AppResExtGetCustomControlNS.AppResExtGetCustomControl[] input2)
        {
            string[,] conv = new string[,] 
            {
                {"AppResExtGetApplicationDetails.ApplicationRegistration", 
                 "ResGetApplicationDetails.ApplicationRegistration"},
                {"AppResExtGetApplicationDetails.DetailSetting", 
                 "ResGetApplicationDetails.DetailSetting"},
                {"AppResExtGetApplicationDetails.LicenseInfo", 
                 "ResGetApplicationDetails.LicenseInfo"}
            };

            SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails result =
                 new SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails();

            CopyValue copyVal = new CopyValue();
            // After this call the nested DetailSetting parts may be absent, which is why the steps
            // below create any missing level.
            copyVal.CopyTo(false, conv, input, result);

            // Without the custom-control array, the result is returned as CopyTo left it.
            if (input2 != null)
            {
                // Each missing level of DetailSetting.Scan.TypeS.CustomSettingList is created
                // empty, outermost first, so that the next check can dereference it.
                if (result.DetailSetting == null)
                {
                    result.DetailSetting =
                        new IF.Common.DetailSettingNS.DetailSetting();
                }
                if (result.DetailSetting.Scan == null)
                {
                    result.DetailSetting.Scan =
                        new IF.Common.DetailSettingNS.Scan();
                }
                if (result.DetailSetting.Scan.TypeS == null)
                {
                    result.DetailSetting.Scan.TypeS =
                        new IF.Common.DetailSettingNS.TypeS();
                }
                if (result.DetailSetting.Scan.TypeS.CustomSettingList == null)
                {
                    result.DetailSetting.Scan.TypeS.CustomSettingList =
                        new IF.Common.DetailSettingNS.CustomSettingList();
                }

                // Index i pairs the i-th custom setting with the i-th entry of input2. For
                // example, with three settings and input2 of [a, null, c], slots 0 and 2 get
                // control lists copied from a and c, and slot 1 keeps what CopyTo gave it.
                for (int i = 0; i < result.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    if (input2[i] != null && input2[i].ControlList != null)
                    {
                        if (result.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] == null)
                        {
                            result.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] =
                                new IF.Common.CustomSettingNS.CustomSetting();
                        }
                        // Any control list already in this slot is replaced by an empty one, which
                        // becomes the target that AToB fills.
                        result.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList =
                            new IF.Common.CustomSettingNS.ControlList();

                        // This is set on the shared copyVal before AToB and is not reset
                        // afterwards.
                        copyVal.bOutFlg2 = true;
                        object from = input2[i].ControlList;
                        object to = result.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        // AToB receives the target by reference and may hand back a different
                        // object, so the value read afterwards comes from to rather than from the
                        // field.
                        bool ret = copyVal.AToB(from, ref to);
                        if (!ret)
                        {
                            // A failed copy aborts the whole conversion, and the partly built
                            // result is not returned.
                            throw new InvalidOperationException("AToB Error");
                        }

                        // Stores a clone of the filled list back into the slot, because writing
                        // through the ref parameter changed only the local to.
                        result.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList =
                            ((IF.Common.CustomSettingNS.ControlList)to).Clone();
                    }
                }
            }

            return result;
        }
    }
}
