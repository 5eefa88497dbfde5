using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS;



namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_2.Convert
{
    /// <summary>
    /// Change application detail setting request information Convert parameter
    /// </summary>
    internal class ChangeApplicationDetailsParameter
    {
        /// <summary>
        /// The constructor invalidates default constructor
        /// </summary>
        private ChangeApplicationDetailsParameter()
        {
        }

        /// <summary>
        /// Change application detail setting request information(From the SDK interface specification to server interface specification)
        /// </summary>
        /// <param name="input">Change application detail setting request information</param>
        /// <param name="output">Change application detail setting request information</param>
        /// <param name="output2">Control list information setting request information</param>
        public static void ToReqMessage(ReqSetApplicationDetails input, ref AppReqExtSetApplicationDetails output, 
            ref AppReqExtSetCustomControl[] output2)
        {
            // Each row maps a destination path (left) to its source path (right) for
            // CopyValue.CopyTo.
            string[,] copyParameter = 
            {
                {"AppReqExtSetApplicationDetails.ApplicationRegistration", "ReqSetApplicationDetails.ApplicationRegistration"},
                {"AppReqExtSetApplicationDetails.DetailSetting", "ReqSetApplicationDetails.DetailSetting"},
            } ;

            // A caller may pass an existing object to be filled; only null gets a new instance.
            if (output == null)
            {
                output = new AppReqExtSetApplicationDetails();
            }


            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, copyParameter, input, output);


            //Parameter conversion for original format conversion
            //App Details Parameter
            if (input.DetailSetting != null && input.DetailSetting.Scan != null && input.DetailSetting.Scan.TypeS != null
                && input.DetailSetting.Scan.TypeS.CustomSettingList != null && input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
            {
                // output2 is replaced only when the whole path down to CustomSetting is non-null;
                // otherwise the caller's array is left as passed in.
                output2 = new AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];

                for (int index = 0; index < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; index++)
                {
                    // An entry whose ControlList is null stays null in output2, so the array can
                    // hold gaps at the same index positions as the input.
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[index].ControlList != null)
                    {
                        output2[index] = new AppReqExtSetCustomControl();

                        // The flag is set on every pass before AToB because the same CopyValue
                        // instance is reused for all entries.
                        copyValue.bOutFlg = true;

                        object inputData = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[index].ControlList;
                        object outputData = output2[index].ControlList;
                        // A failed conversion aborts the whole request rather than leaving a
                        // partly filled entry.
                        if (copyValue.AToB(inputData, ref outputData) == false)
                        {
                            throw new InvalidOperationException("AToB Error");
                        }

                        // Clone keeps the stored ControlList from being the same instance as the
                        // one AToB returned.
                        output2[index].ControlList = ((ControlList)outputData).Clone();
                    }

                }
            }

        }
    }
}
