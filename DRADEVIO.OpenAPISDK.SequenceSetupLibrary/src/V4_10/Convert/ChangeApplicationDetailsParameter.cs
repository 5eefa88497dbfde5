/*
 * Converts a set-application-details request into the extended request message and builds a
 * separate array of custom-control messages from the request's scan custom settings. A string
 * table of paired property paths drives CopyValue.CopyTo for the general fields. The same
 * CopyValue instance then converts each custom setting's ControlList through AToB, and the
 * converted list is cloned into the output array.
 */
using IFStub = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS;
using ExtStub = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    internal class ChangeApplicationDetailsParameter
    {
        private ChangeApplicationDetailsParameter() { }

        public static void ToReqMessage(IFStub.ReqSetApplicationDetails input, ref ExtStub.AppReqExtSetApplicationDetails output, ref AppReqExtSetCustomControl[] output2)
        {
            // Each row pairs a property path on the extended message with the matching path on the
            // request; the rows are handed to CopyValue.CopyTo rather than copied by hand here.
            string[,] property = new string[,]{
                {"AppReqExtSetApplicationDetails.ApplicationRegistration"  ,"ReqSetApplicationDetails.ApplicationRegistration"    }
                ,{"AppReqExtSetApplicationDetails.DetailSetting"            ,"ReqSetApplicationDetails.DetailSetting"              }
            };

            // A new message is created only when the caller passes null, so an existing instance
            // passed by ref is filled in place.
            if (output == null)
                output = new ExtStub.AppReqExtSetApplicationDetails();

            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, property, input, output);

            // The array is built only when every link down to CustomSetting is non-null; otherwise
            // output2 keeps whatever value the caller passed in.
            if (input.DetailSetting != null && input.DetailSetting.Scan != null && input.DetailSetting.Scan.TypeS != null
                && input.DetailSetting.Scan.TypeS.CustomSettingList != null && input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
            {
                // One slot per custom setting, and slots whose ControlList is null stay null:
                // three settings with the second lacking a list give {control, null, control}.
                output2 = new AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                for (int cnt = 0; cnt < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; cnt++)
                {
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[cnt].ControlList != null)
                    {
                        output2[cnt] = new AppReqExtSetCustomControl();
                        copyValue.bOutFlg = true;
                        object inControlList = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[cnt].ControlList;
                        object outControlList = output2[cnt].ControlList;
                        // AToB writes its result through ref into outControlList; a false return
                        // aborts the whole conversion with an exception, leaving output2 partly
                        // filled.
                        if (!copyValue.AToB(inControlList, ref outControlList))
                            throw new System.InvalidOperationException("AToB Error");
                        // The object from AToB is cast to the extended ControlList type and cloned
                        // before being stored on the new control.
                        output2[cnt].ControlList = ((DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.ControlList)outControlList).Clone();

                    }
                }
            }
        }
    }

}
