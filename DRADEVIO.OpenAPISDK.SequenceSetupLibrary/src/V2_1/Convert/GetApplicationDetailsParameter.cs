/*
 * Converts the get-application-details exchange between the SDK types and the
 * MessageSetup5_2Library messages. The request side maps only ApplicationRegistration through
 * CopyValue.CopyTo. The response side first copies ApplicationRegistration and DetailSetting
 * through the table. Then, when an array of custom-control responses is supplied, it fills each
 * custom scan setting's control list from the array element at the same index, using AToB on the
 * same CopyValue instance.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_1.Convert
{
    using System;

    class GetApplicationDetailsParameter
    {
        private GetApplicationDetailsParameter() { }

        /// <summary>
        /// reqGetApplicationDetails →　appReqGetApplicationDetails
        /// </summary>
        /// <param name="input">reqGetApplicationDetails</param>
        /// <returns>appReqGetApplicationDetails</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails ToReqMessage(
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS.ReqGetApplicationDetails input)
        {
            // ApplicationRegistration is the only property the request carries.
            string[,] ParameterTable = new string[,]{
                        {"AppReqExtGetApplicationDetails.ApplicationRegistration", "ReqGetApplicationDetails.ApplicationRegistration"},
                    };

            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails ret;
            ret = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails();

            var CopyValue = new CopyValue();
            CopyValue.CopyTo(true, ParameterTable, input, ret);

            return ret;
        }

        /// <summary>
        /// appResGetApplicationDetails → resGetApplicationDetails
        /// </summary>
        /// <param name="input">appResGetApplicationDetails</param>
        /// <returns>resGetApplicationDetails</returns>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails ToResSdkIF(
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationDetailsNS.AppResExtGetApplicationDetails input, DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetCustomControlNS.AppResExtGetCustomControl[] input2)
        {
            // These two rows are copied before input2 is examined, so the custom-setting slots the
            // loop walks come from input's DetailSetting.
            string[,] ParameterTable = new string[,]{
                        {"AppResExtGetApplicationDetails.ApplicationRegistration", "ResGetApplicationDetails.ApplicationRegistration"},
                        {"AppResExtGetApplicationDetails.DetailSetting", "ResGetApplicationDetails.DetailSetting"},
                    };

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails ret;
            ret = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails();

            var CopyValue = new CopyValue();
            CopyValue.CopyTo(false, ParameterTable, input, ret);
            // With no custom-control array, the result is just the table copy and none of the
            // chain below is created.
            if (input2 != null)
            {
                // These four checks create the DetailSetting, Scan, TypeS and CustomSettingList
                // levels only where one is missing, so the loop can reach CustomSetting without a
                // null dereference on those levels.
                if (ret.DetailSetting == null)
                    ret.DetailSetting = new IF.Common.DetailSettingNS.DetailSetting();
                if (ret.DetailSetting.Scan == null)
                    ret.DetailSetting.Scan = new IF.Common.DetailSettingNS.Scan();
                if (ret.DetailSetting.Scan.TypeS == null)
                    ret.DetailSetting.Scan.TypeS = new IF.Common.DetailSettingNS.TypeS();
                if (ret.DetailSetting.Scan.TypeS.CustomSettingList == null)
                    ret.DetailSetting.Scan.TypeS.CustomSettingList = new IF.Common.DetailSettingNS.CustomSettingList();
                // The loop count comes from the result's CustomSetting array, not from input2, and
                // input2 is read at the same index, so element i of input2 belongs to custom
                // setting i. For example, with three custom settings and input2 holding {a, null,
                // c}, settings 0 and 2 get control lists and setting 1 stays as copied.
                for (int i = 0; i < ret.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    // Entries that are null or have no ControlList are skipped, which leaves that
                    // slot unchanged.
                    if (input2[i] != null && input2[i].ControlList != null)
                    {
                        if (ret.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] == null)
                            ret.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] = new IF.Common.CustomSettingNS.CustomSetting();

                        // A fresh ControlList replaces whatever the table copy put there, so AToB
                        // starts from an empty target.
                        ret.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList = new IF.Common.CustomSettingNS.ControlList();
                        // This flag is set on the shared CopyValue instance before each AToB call.
                        CopyValue.bOutFlg2 = true;
                        object objA = input2[i].ControlList;
                        object objB = ret.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        // objB is passed by ref, so AToB may hand back a different object; this is
                        // why the result is read from objB afterwards rather than from the slot.
                        if (!CopyValue.AToB(objA, ref objB))
                        {
                            // A false result aborts the whole conversion with an exception, so no
                            // partly filled response is returned.
                            throw new System.InvalidOperationException("AToB Error");
                        }
                        // The slot receives a Clone of objB, cast to ControlList, rather than the
                        // object AToB produced.
                        ret.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList = ((IF.Common.CustomSettingNS.ControlList)objB).Clone();
                    }
                }
            }

            return ret;
        }
    }
}
