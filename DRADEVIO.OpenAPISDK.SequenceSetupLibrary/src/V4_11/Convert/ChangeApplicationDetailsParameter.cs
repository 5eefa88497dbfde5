/*
 * Maps a ReqSetApplicationDetails request onto the two message-layer objects used to send it.
 * CopyValue fills the details object's ApplicationRegistration and DetailSetting members. Each
 * scan custom setting's ControlList is converted into one AppReqExtSetCustomControl.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    internal class ChangeApplicationDetailsParameter
    {
        /// <summary>
        /// The private constructor keeps the class from being instantiated, leaving the static
        /// ToReqMessage as its only entry point.
        /// </summary>
        private ChangeApplicationDetailsParameter()
        { 
        }

        public static void ToReqMessage(ReqSetApplicationDetails input, ref AppReqExtSetApplicationDetails output, ref AppReqExtSetCustomControl[] output2)
        {
            // Each row names the output member first and then the input member it is filled from.
            string[,] definition = new string[,]{
                {"AppReqExtSetApplicationDetails.ApplicationRegistration","ReqSetApplicationDetails.ApplicationRegistration"},
                {"AppReqExtSetApplicationDetails.DetailSetting","ReqSetApplicationDetails.DetailSetting"}};

            // A caller may pass in an existing output to be filled; only a null output is replaced
            // with a new object.
            if (output == null)
            {
                output = new AppReqExtSetApplicationDetails();
            }
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, definition, input, output);


            //ComboboxList
            if (input.DetailSetting != null &&
                input.DetailSetting.Scan != null &&
                input.DetailSetting.Scan.TypeS != null &&
                input.DetailSetting.Scan.TypeS.CustomSettingList != null &&
                input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
            {
                // There is one slot per custom setting, so output indexes match input indexes. A
                // setting whose ControlList is null leaves its slot null. If any link of the chain
                // above is null, output2 keeps whatever the caller passed in.
                output2 = new AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];

                for (int i = 0; i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList != null)
                    {
                        output2[i] = new AppReqExtSetCustomControl();
                        // The flag is set again before every conversion, so each item is converted
                        // with it on.
                        copyValue.bOutFlg = true;
                        Object sourceControlList = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        Object targetControlList = output2[i].ControlList;
                        // A failed conversion ends the whole call with an exception, leaving
                        // output2 only filled up to the failing index.
                        if (!copyValue.AToB(sourceControlList, ref targetControlList))
                        {
                            throw new System.InvalidOperationException("AToB Error");
                        }
                        // Stores a clone of the converted list rather than the object that AToB
                        // produced.
                        output2[i].ControlList = ((ControlList)targetControlList).Clone();
                    }
                }
            }
        }
    }
}
