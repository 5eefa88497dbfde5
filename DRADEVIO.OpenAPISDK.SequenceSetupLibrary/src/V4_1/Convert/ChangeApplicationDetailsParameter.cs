/*
 * Turns an SDK set-application-details request into the message-layer request, plus one
 * custom-control message for each custom scan setting. The two top-level members are copied by
 * name through a CopyValue map. Each custom setting's ControlList is then converted on its own
 * with AToB, using the same CopyValue instance, and stored as a clone.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS;
using ControlList = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.ControlList;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    /// <summary>
    /// Holds only a static conversion method, and the private constructor stops instances from
    /// being made.
    /// </summary>
    class ChangeApplicationDetailsParameter
    {
        private ChangeApplicationDetailsParameter()
        {
        }

        /// <summary>
        /// to_message
        /// </summary>
        /// <param name="input">input</param>
        /// <param name="output">output</param>
        public static void ToReqMessage(ReqSetApplicationDetails input, ref AppReqExtSetApplicationDetails output,
            ref AppReqExtSetCustomControl[] output2)
        {
            // Each row pairs a message-side member path with the SDK-side path it is filled from.
            string[,] maps = new string[,]
            {
                {"AppReqExtSetApplicationDetails.ApplicationRegistration","ReqSetApplicationDetails.ApplicationRegistration"},//ApplicationRegistration->ApplicationRegistration
                {"AppReqExtSetApplicationDetails.DetailSetting","ReqSetApplicationDetails.DetailSetting"},//DetailSetting->DetailSetting
            };

            // An output object supplied by the caller is reused and filled in place; only a null
            // one is replaced.
            if (null == output)
            {
                output = new AppReqExtSetApplicationDetails();
            }
            CopyValue copy_value = new CopyValue();
            copy_value.CopyTo(true, maps, input, output);

            // If any link from DetailSetting down to the CustomSetting array is null, output2
            // keeps whatever the caller passed in.
            if (null != input.DetailSetting && null != input.DetailSetting.Scan && null != input.DetailSetting.Scan.TypeS
                && null != input.DetailSetting.Scan.TypeS.CustomSettingList
                && null != input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting)
            {
                // The array length follows the input, so an empty CustomSetting array yields an
                // empty output2. Entries whose ControlList is null stay null: three settings with
                // the middle one lacking controls give {obj, null, obj}.
                output2 = new AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                for (int i = 0; i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    if (null != input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList)
                    {
                        output2[i] = new AppReqExtSetCustomControl();

                        copy_value.bOutFlg = true;
                        object fromObj = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        object toObj = output2[i].ControlList;
                        if (!copy_value.AToB(fromObj, ref toObj))
                        {
                            // Throwing here leaves output and the partly filled output2 already
                            // assigned to the caller's references.
                            throw new InvalidOperationException("AToB Error");
                        }

                        output2[i].ControlList = ((ControlList)toObj).Clone();
                    }
                }
            }
        }
    }
}
