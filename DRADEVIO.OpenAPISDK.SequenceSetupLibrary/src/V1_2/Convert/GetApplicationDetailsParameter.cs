/*
 * Turns a getApplicationDetails call into its request message, and turns the device reply back
 * into the SDK result. Most fields are copied by name through CopyValue.CopyTo, driven by
 * two-column tables that pair a message-side path with an SDK-side path. ToResSdkIF then takes the
 * custom settings already copied into the result and, for each one with a matching custom-control
 * reply, converts that reply's control list with CopyValue.AToB. One CopyValue instance serves the
 * whole response conversion, so a flag set on it for one entry is still set for the next.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetCustomControlNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS;
using CustomSetting = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting;
using ControlList = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_2.Convert
{
    /// <summary>
    /// Class conversion of the getApplicationDetails method
    /// </summary>
    class GetApplicationDetailsParameter
    {
        #region "Field"
        /// <summary>
        /// Parameter corresponding table (from SDK)
        /// </summary>
        private string[,] ReqParameterTable = new string[,]{
            {"AppReqExtGetApplicationDetails.ApplicationRegistration", "ReqGetApplicationDetails.ApplicationRegistration"},
        };
        /// <summary>
        /// Parameter corresponding table (to SDK)
        /// </summary>
        private string[,] ResParameterTable = new string[,]{
            {"AppResExtGetApplicationDetails.ApplicationRegistration", "ResGetApplicationDetails.ApplicationRegistration"},
            {"AppResExtGetApplicationDetails.DetailSetting", "ResGetApplicationDetails.DetailSetting"},
        };
        #endregion

        /// <summary>
        ///Constructor
        /// </summary>
        public GetApplicationDetailsParameter()
        {
        }

        /// <summary>
        ///Convert values from the SDK(for requesting a message)
        /// </summary>
        /// <param name="input">SDK(created by the Method arguments)</param>
        /// <returns>AppReqExtGetApplicationDetails(created in this method)</returns>
        public AppReqExtGetApplicationDetails ToReqMessage(ReqGetApplicationDetails input)
        {
            AppReqExtGetApplicationDetails output = new AppReqExtGetApplicationDetails();

            CopyValue copyValue = new CopyValue();
            // The true argument is used on the request side here; the response side passes false.
            copyValue.CopyTo(true, ReqParameterTable, input, output);
            return output;
        }

        /// <summary>
        ///Convert values to the SDK(for responding the message)
        /// </summary>
        /// <param name="input">AppResExtGetApplicationDetails(created by the device message)</param>
        /// <param name="input2">AppGetCustomControlResponseList(created by the device message)</param>
        /// <returns>SDK(Created in this method and the elements of return values )</returns>
        public ResGetApplicationDetails ToResSdkIF(AppResExtGetApplicationDetails input, AppResExtGetCustomControl[] input2)
        {
            ResGetApplicationDetails output = new ResGetApplicationDetails();

            CopyValue copyValue = new CopyValue();
            // Fills ApplicationRegistration and DetailSetting from the reply; the custom-control
            // step below builds on what this leaves in output.
            copyValue.CopyTo(false, ResParameterTable, input, output);

            // With no custom-control replies the result is exactly what CopyTo produced. Otherwise
            // the DetailSetting, Scan, TypeS, CustomSettingList path is completed by creating only
            // the levels that are still null, so copied data is kept.
            if (input2 != null) 
            {
                if (output.DetailSetting == null)
                {
                    output.DetailSetting = new DetailSetting();
                }
                if (output.DetailSetting.Scan == null)
                {
                    output.DetailSetting.Scan = new Scan();
                }
                if (output.DetailSetting.Scan.TypeS == null)
                {
                    output.DetailSetting.Scan.TypeS = new TypeS();
                }
                if (output.DetailSetting.Scan.TypeS.CustomSettingList == null)
                {
                    output.DetailSetting.Scan.TypeS.CustomSettingList = new CustomSettingList();
                }

                // The loop count comes from the custom settings in the result, and input2 is read
                // at the same index, so the replies are expected one per setting, in the same
                // order. Example: with three settings and input2[1] null, only positions 0 and 2
                // get a converted control list.
                for (int i = 0; i < output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    if (input2[i] != null)
                    {
                        if (input2[i].ControlList != null)
                        {
                            if (output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] == null)
                            {
                                output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] = new CustomSetting();
                            }
                            // Any control list CopyTo placed here is replaced by a fresh one,
                            // which becomes the starting target for AToB.
                            output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList = new ControlList();
                            // Set on the shared copyValue and never reset, so it stays true for
                            // later iterations.
                            copyValue.bOutFlg2 = true;
                            object inObj = input2[i].ControlList;
                            object outObj = output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                            // AToB gets outObj by reference and may swap it for another object. A
                            // false result aborts the whole conversion with an exception.
                            if (!copyValue.AToB(inObj, ref outObj))
                            {
                                throw new InvalidOperationException("AToB Error");
                            }
                            // outObj must be the SDK-side ControlList type or the cast throws; its
                            // Clone is stored rather than the object AToB produced.
                            output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList = ((ControlList)outObj).Clone();
                        }
                    }
                }
            }

            return output;
        }
    }
}
