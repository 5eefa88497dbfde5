/*
 * Spreads one ReqApplicationRegistration request over three message objects: the application, its
 * details and one custom-control message per custom scan setting. The caller passes all three by
 * ref. The first two are created only when null and then filled by CopyValue.CopyTo. The third is
 * rebuilt by hand with CopyValue.AToB, one entry per setting.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    class SetApplicationParameter
    {
        /// <summary>
        /// Constructor
        /// </summary>
        private SetApplicationParameter()
        {
        }

        /// <summary>
        /// convert from ReqApplicationRegistration to AppReqExtSetApplication.
        /// </summary>
        /// <param name="input"></param>
        public static void ToReqMessage(ReqApplicationRegistration input, ref AppReqExtSetApplication output, ref AppReqExtSetApplicationDetails output2, ref AppReqExtSetCustomControl[] output3)
        {
            // One table serves both CopyTo calls. Its rows name members of
            // AppReqExtSetApplication, AppReqExtSetApplicationDetails and
            // AppReqExtSetCustomControl, with the request path on the right.
            string[,] table = new string[,] {
				{"AppReqExtSetApplication.RegistrationType",		"ReqApplicationRegistration.RegistrationType"},
                {"AppReqExtSetApplication.ApplicationRegistration",	"ReqApplicationRegistration.ApplicationRegistration"},
				{"AppReqExtSetApplication.SolutionKey",				"ReqApplicationRegistration.SolutionKey"},             
                {"AppReqExtSetApplicationDetails.DetailSetting",    "ReqApplicationRegistration.DetailSetting" },
                {"AppReqExtSetCustomControl.ControlList",           "ReqApplicationRegistration.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList"},
			};

            // An existing object passed in is kept and filled in place. Only a null reference is
            // replaced by a new instance, which then reaches the caller through ref.
            if(output == null)
            {
                output = new AppReqExtSetApplication();
            }
            if(output2 == null)
            {
                output2 = new AppReqExtSetApplicationDetails();
            }

            CopyValue cp = new CopyValue();

            //Copy value from input to output.
            cp.CopyTo(true, table, input, output);
            // The same CopyValue instance and table are reused for the second target. The instance
            // is used again for AToB in the loop below.
            cp.CopyTo(true, table, input, output2);

            

            // Every link of the DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting chain
            // must be non-null. Otherwise output3 is left exactly as the caller passed it.
            if (input.DetailSetting != null &&
                input.DetailSetting.Scan != null &&
                input.DetailSetting.Scan.TypeS != null &&
                input.DetailSetting.Scan.TypeS.CustomSettingList != null &&
                input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
            {
                // The new array replaces whatever output3 held and has one slot per custom
                // setting. For example, with three settings where the middle ControlList is null,
                // output3 has length 3 and output3[1] stays null.
                output3 = new AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                for (int i = 0; i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    //create SetCustomControl
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList != null)
                    {
                        output3[i] = new AppReqExtSetCustomControl();

                        // bOutFlg is set on the shared CopyValue before each AToB call. AToB
                        // receives the new entry's ControlList by ref and may replace it. A false
                        // result throws InvalidOperationException, leaving output3 partly filled.
                        cp.bOutFlg = true;
                        object sourceControlList = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        object targetControlList = output3[i].ControlList;
                        if (!cp.AToB(sourceControlList, ref targetControlList))
                        {
                            throw new System.InvalidOperationException("AToB Error");
                        }

                        // The value AToB left is cast to the message ControlList type and a Clone
                        // of it is stored. A value of another type would fail the cast.
                        output3[i].ControlList = ((MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.ControlList)targetControlList).Clone();
                    }
                }
            }
        }
    }
}
