/*
 * Converts the get-application-details exchange. The SDK request becomes a request message, and a
 * details response plus an array of custom-control responses become one SDK response. The response
 * path first copies ApplicationRegistration, DetailSetting and LicenseInfo with CopyValue.CopyTo.
 * When the array is given, it then walks DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting
 * by index and fills each slot's ControlList from the matching array entry, through AToB on the
 * same CopyValue. Missing objects on that path are created first, so the loop always has a list to
 * read.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    class GetApplicationDetailsParameter
    {
        private GetApplicationDetailsParameter() { }

        /// <summary>
        /// Reqメッセージへ変換
        /// </summary>
        /// <param name="input">SDKIF</param>
        /// <returns>Reqメッセージ</returns>
        public static MessageSetup5_2Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails 
            ToReqMessage(SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS.ReqGetApplicationDetails input)
        {
            string[,] ParameterTable =
            {
                { "AppReqExtGetApplicationDetails.ApplicationRegistration", "ReqGetApplicationDetails.ApplicationRegistration" },
            };

            MessageSetup5_2Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails outMessage =
                new MessageSetup5_2Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, ParameterTable, input, outMessage);
            return outMessage;
        }

        /// <summary>
        /// SDKIFへ変換
        /// </summary>
        /// <param name="input">Resメッセージ</param>
        /// <returns>SDKIF</returns>
        public static SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails 
            ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetApplicationDetailsNS.AppResExtGetApplicationDetails input,
            MessageSetup5_2Library.IF.AppResExtGetCustomControlNS.AppResExtGetCustomControl[] input2)
        {
            string[,] ParameterTable =
            {
                { "AppResExtGetApplicationDetails.ApplicationRegistration", "ResGetApplicationDetails.ApplicationRegistration" },
                { "AppResExtGetApplicationDetails.DetailSetting", "ResGetApplicationDetails.DetailSetting" },
                { "AppResExtGetApplicationDetails.LicenseInfo", "ResGetApplicationDetails.LicenseInfo" },
            };

            SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails sdkOutIF =
                new SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails();
            CopyValue copyValue = new CopyValue();
            // DetailSetting, and with it any CustomSetting array, comes only from this copy. The
            // loop below fills existing CustomSetting slots and never sizes or grows the array.
            copyValue.CopyTo(false, ParameterTable, input, sdkOutIF);

            // CustomControlの設定
            if (input2 != null)
            {
                // Each missing level is created in turn so that the path down to CustomSettingList
                // can be read without a null check at every step.
                if (sdkOutIF.DetailSetting == null)
                {
                    sdkOutIF.DetailSetting = new SequenceSetupLibrary.IF.Common.DetailSettingNS.DetailSetting();
                }
                if (sdkOutIF.DetailSetting.Scan == null)
                {
                    sdkOutIF.DetailSetting.Scan = new SequenceSetupLibrary.IF.Common.DetailSettingNS.Scan();
                }
                if (sdkOutIF.DetailSetting.Scan.TypeS == null)
                {
                    sdkOutIF.DetailSetting.Scan.TypeS = new SequenceSetupLibrary.IF.Common.DetailSettingNS.TypeS();
                }
                // If CustomSettingList ends up with a null CustomSetting, whether copied or newly
                // created, the loop below runs zero times.
                if (sdkOutIF.DetailSetting.Scan.TypeS.CustomSettingList == null)
                {
                    sdkOutIF.DetailSetting.Scan.TypeS.CustomSettingList = new SequenceSetupLibrary.IF.Common.DetailSettingNS.CustomSettingList();
                }
                // The bound is the shorter of CustomSetting and input2, which use the same index. Entry
                // i of input2 fills CustomSetting[i].
                for (int controlNo = 0; sdkOutIF.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null && controlNo < sdkOutIF.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length && controlNo < input2.Length; controlNo++)
                {
                    // Null entries, and entries whose ControlList is null, are skipped and leave
                    // their slot untouched. With three slots and five entries, indices 0 to 2 are
                    // visited and entries 3 and 4 are ignored.
                    if (input2[controlNo] != null)
                    {
                        // The cast to object makes this a reference comparison, so any == operator
                        // defined on the ControlList type is not used.
                        if ((object)input2[controlNo].ControlList != null)
                        {
                            // A null slot gets a new CustomSetting only when there is a
                            // ControlList to put into it.
                            if (sdkOutIF.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[controlNo] == null)
                            {
                                sdkOutIF.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[controlNo] =
                                    new SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting();
                            }
                            // Any ControlList already on the slot, including one set by CopyTo, is
                            // dropped and replaced by an empty one before the copy.
                            sdkOutIF.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[controlNo].ControlList =
                                new SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList();

                            // The flag is set on the shared CopyValue instance and never cleared
                            // in this method. It stays true for later iterations and for any later
                            // use of copyValue.
                            copyValue.bOutFlg2 = true;
                            object from = input2[controlNo].ControlList;
                            object to = sdkOutIF.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[controlNo].ControlList;
                            // AToB takes the target as a ref object and signals failure by
                            // returning false. That throws InvalidOperationException and aborts
                            // the whole conversion, so slots filled earlier are lost because
                            // nothing is returned.
                            if (!copyValue.AToB(from, ref to)) throw new InvalidOperationException("AToB Error");
                            // The copied object is read back through the ref variable, cast to the
                            // SDK ControlList and stored as a clone rather than as the instance
                            // AToB filled.
                            sdkOutIF.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[controlNo].ControlList =
                                ((SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList)to).Clone();
                        }
                    }
                }
            }
            // When input2 is null, the result is exactly what CopyTo produced, and DetailSetting
            // may still be null.
            return sdkOutIF;
        }
    }
}
