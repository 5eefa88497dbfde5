/*
 * Converts an SDK request for setting application details into a 5_2 application-details message
 * plus an array of custom-control messages. ToReqMessage first copies the members named in CopyMap
 * through CopyValue.CopyTo. It then walks the DetailSetting.Scan.TypeS custom setting list and
 * converts each entry's ControlList with the same CopyValue instance through AToB.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    using System;
    using System.Collections.Generic;

    using DRADEVIO.OpenAPISDK.Common;

    internal class ChangeApplicationDetailsParameter
    {
        private ChangeApplicationDetailsParameter()
        {
        }

        /// <summary>
        /// output is created only when the caller passes null. output2 keeps whatever the caller
        /// passed unless the whole custom setting chain is present, in which case it is replaced by
        /// a new array.
        /// </summary>
        public static void ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS.ReqSetApplicationDetails input, ref DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails output, ref MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[] output2)
        {
            // Each row pairs a message-side member path with an SDK-side member path, and CopyTo
            // consumes these pairs.
            string[,] CopyMap = {
                {"AppReqExtSetApplicationDetails.ApplicationRegistration", "ReqSetApplicationDetails.ApplicationRegistration"}
                ,
                {"AppReqExtSetApplicationDetails.DetailSetting", "ReqSetApplicationDetails.DetailSetting"}
                                };

            if (null == output)
            {
                output = new MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails();
            }

            CopyValue tCopyValue = new CopyValue();
            tCopyValue.CopyTo(true, CopyMap, input, output);

            // Every link is checked, so a request without scan custom settings skips this part
            // instead of throwing NullReferenceException.
            if (null != input.DetailSetting
                    && null != input.DetailSetting.Scan
                    && null != input.DetailSetting.Scan.TypeS
                    && null != input.DetailSetting.Scan.TypeS.CustomSettingList
                    && null != input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting)
            {
                // There is one slot per custom setting at the same index. For example, three
                // settings where the second has no ControlList give a length-3 array with slot 1
                // left null.
                output2 = new MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];

                for (int i = 0; i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    if (null != input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList)
                    {
                        output2[i] = new MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl();
                        tCopyValue.bOutFlg = true;
                        Object objA = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        Object objB = output2[i].ControlList;
                        // A failed conversion aborts with InvalidOperationException, after output
                        // has already been filled by CopyTo.
                        if (!tCopyValue.AToB(objA, ref objB))
                        {
                            throw new InvalidOperationException("AToB Error");
                        }
                        // AToB hands back the converted object through objB, so it is cast to the
                        // message ControlList type and cloned before being stored.
                        output2[i].ControlList = ((DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.ControlList)objB).Clone();
                    }
                }
            }
        }

   }//class ChangeApplicationDetailsParameter
}//namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
