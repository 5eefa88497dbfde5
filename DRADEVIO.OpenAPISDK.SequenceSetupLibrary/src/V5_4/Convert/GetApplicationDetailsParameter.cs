/*
 * Converts the application-details exchange. The request side copies one property into the
 * message. The response side first copies three top-level properties through the selector table,
 * then merges an array of custom-control responses into the scan custom settings, entry by entry.
 * The merge reuses the CopyValue instance from the first copy and calls its AToB per entry, so the
 * table copy must run before the merge. A failed AToB throws and the partly built result is
 * discarded.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_4.Convert
{
    using System;
    using System.Collections.Generic;


    using AppReqExtGetApplicationDetails = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails;
    using AppResExtGetApplicationDetails = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationDetailsNS.AppResExtGetApplicationDetails;
    using AppResExtGetCustomControl = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetCustomControlNS.AppResExtGetCustomControl;
    using ReqGetApplicationDetails = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS.ReqGetApplicationDetails;
    using ResGetApplicationDetails = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails;

    /// <summary>
    /// Parameter conversion class
    /// </summary>
    internal class GetApplicationDetailsParameter
    {
        #region [Constructor/Destructor]

        /// <summary>
        /// Private constructor
        /// </summary>
        private GetApplicationDetailsParameter()
        {
        }

        #endregion [Constructor/Destructor]

        #region [Request conversion function for Message from SDK I/F]

        /// <summary>
        /// Conversion function for Application detail setting request request Message message.
        /// </summary>
        /// <param name="input">Input parameter ReqGetApplicationDetails</param>
        /// <returns>AppReqExtGetApplicationDetails</returns>
        public static AppReqExtGetApplicationDetails ToReqMessage(ReqGetApplicationDetails input)
        {
            // ApplicationRegistration is the only property carried into the request message.
            string[,] selector =
            {
                {"AppReqExtGetApplicationDetails.ApplicationRegistration", "ReqGetApplicationDetails.ApplicationRegistration"}
            };

            AppReqExtGetApplicationDetails output = new AppReqExtGetApplicationDetails();
            CopyValue copyValue = new CopyValue();
            // Passes true for the SDK-to-message direction.
            copyValue.CopyTo(true, selector, input, output);
            return output;
        }

        #endregion [Request conversion function for Message from SDK I/F]

        #region [Response conversion function to SDK I/F from Message]

        /// <summary>
        /// Converting function to SDK API parameter from Application detail setting response Message.
        /// </summary>
        /// <param name="input">Input parameter AppResExtGetApplicationDetails</param>
        /// <returns>ResGetApplicationDetails</returns>
        public static ResGetApplicationDetails ToResSdkIF(AppResExtGetApplicationDetails input, AppResExtGetCustomControl[] input2)
        {
            // Three rows copy ApplicationRegistration, DetailSetting and LicenseInfo. The copied
            // DetailSetting is the tree the merge below extends.
            string[,] selector =
            {
                {"AppResExtGetApplicationDetails.ApplicationRegistration", "ResGetApplicationDetails.ApplicationRegistration"},
                {"AppResExtGetApplicationDetails.DetailSetting", "ResGetApplicationDetails.DetailSetting"},
                {"AppResExtGetApplicationDetails.LicenseInfo", "ResGetApplicationDetails.LicenseInfo"}
            };

            ResGetApplicationDetails output = new ResGetApplicationDetails();
            CopyValue copyValue = new CopyValue();
            // Runs first, so the null checks below see whatever DetailSetting tree this copy
            // produced.
            copyValue.CopyTo(false, selector, input, output);

            // When input2 is null the result is the plain table copy. When it is non-null, the
            // four checks below create any missing level of DetailSetting, Scan, TypeS and
            // CustomSettingList. This happens even if no entry ends up merged, so a non-null but
            // empty input2 still leaves empty containers in the output.
            if (null != input2)
            {
                // Each level is created only when null, so a level the table copy already filled
                // is kept and only gaps are filled.
                if (null == output.DetailSetting)
                {
                    output.DetailSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.DetailSetting();
                }
                if (null == output.DetailSetting.Scan)
                {
                    output.DetailSetting.Scan = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.Scan();
                }
                if (null == output.DetailSetting.Scan.TypeS)
                {
                    output.DetailSetting.Scan.TypeS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.TypeS();
                }
                if (null == output.DetailSetting.Scan.TypeS.CustomSettingList)
                {
                    output.DetailSetting.Scan.TypeS.CustomSettingList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.CustomSettingList();
                }
                // Entry i of input2 is merged into CustomSetting entry i, up to the shorter of the
                // two arrays. Entries whose custom control or ControlList is null are left as copied.
                for (int i = 0; null != output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting && i < output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length && i < input2.Length; ++i)
                {
                    if (null != input2[i] && null != input2[i].ControlList)
                    {
                        if (null == output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i])
                        {
                            output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting();
                        }
                        // Each entry's ControlList is replaced by a fresh, empty ControlList
                        // before copying, so the merged controls come from input2[i] alone. Any
                        // ControlList produced by the table copy for that entry is dropped.
                        output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList();
                        // Set on the same CopyValue used for CopyTo above. Once set, it stays true
                        // for the remaining loop iterations.
                        copyValue.bOutFlg2 = true;
                        // src and dst are held as object because AToB takes its target as ref
                        // object.
                        object src = input2[i].ControlList;
                        object dst = output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        // If AToB returns false, an InvalidOperationException is thrown and the
                        // partly merged output is not returned. For example, a failure at index 1
                        // leaves the caller with no result at all.
                        if (false == copyValue.AToB(src, ref dst))
                        {
                            throw new InvalidOperationException("AToB Error");
                        }
                        // dst is cast back to the SDK ControlList, so AToB must leave an object of
                        // that type in it. The stored value is the Clone of that object, not dst
                        // itself.
                        output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList = ((DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList)dst).Clone();
                    }
                }
            }
            return output;
        }

        #endregion [Response conversion function to SDK I/F from Message]
    }
}
