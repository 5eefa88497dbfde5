using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetCustomControlNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Convert
{
    /// <summary>
    /// Convert parameter class
    /// </summary>
    class GetApplicationDetailsParameter
    {
        /// <summary>
        /// Static-only class; the private constructor prevents instances.
        /// </summary>
        private GetApplicationDetailsParameter() { }

        /// <summary>
        /// Request parameter conversion (for implementing API)
        /// </summary>
        /// <param name="input">SDK I/F request parameter</param>
        /// <returns>messages request parameter</returns>
        public static AppReqExtGetApplicationDetails ToReqMessage(ReqGetApplicationDetails input)
        {
            //Parameter table
            string[,] ParameterTable = 
            {
                {"AppReqExtGetApplicationDetails.ApplicationRegistration",                   "ReqGetApplicationDetails.ApplicationRegistration"},
			};

            //Instantiate the message request parameter class
            AppReqExtGetApplicationDetails output = new AppReqExtGetApplicationDetails();

            //Copy the parameters to the request parameter of the message
            CopyValue cv = new CopyValue();
            // Request direction (true): SDK I/F to message.
            cv.CopyTo(true, ParameterTable, input, output);

            //Return the output parameter
            return output;
        }

        /// <summary>
        /// Response parameter conversion (for implementing API)
        /// </summary>
        /// <param name="input">messages response parameter</param>
        /// <returns>SDK I/F response parameter</returns>
        public static ResGetApplicationDetails ToResSdkIF(AppResExtGetApplicationDetails input, AppResExtGetCustomControl[] input2)
        {
            // The custom control lists come in separately through input2 and are merged after this
            // table copy.
            string[,] ParameterTable = 
            {
                {"AppResExtGetApplicationDetails.ApplicationRegistration",                   "ResGetApplicationDetails.ApplicationRegistration"},
                {"AppResExtGetApplicationDetails.DetailSetting",                   "ResGetApplicationDetails.DetailSetting"},
			};

            //Instantiate the SDK I/F response parameter class
            ResGetApplicationDetails output = new ResGetApplicationDetails();

            //Copy the parameter to the response parameter of SDK I/F
            CopyValue cv = new CopyValue();
            // This runs first so that any DetailSetting copied from the message is kept. The
            // blocks below only fill in the parts that are missing.
            cv.CopyTo(false, ParameterTable, input, output);

            // When input2 is null, the result contains only the table copy.
            if (input2 != null)
            {

                // Each level of DetailSetting.Scan.TypeS.CustomSettingList is created only if the
                // copy left it null. This guarantees the path exists before the loop reaches
                // CustomSetting.
                if (output.DetailSetting == null)
                {
                    output.DetailSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.DetailSetting();
                }
                if (output.DetailSetting.Scan == null)
                {
                    output.DetailSetting.Scan = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.Scan();
                }
                if (output.DetailSetting.Scan.TypeS == null)
                {
                    output.DetailSetting.Scan.TypeS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.TypeS();
                }
                if (output.DetailSetting.Scan.TypeS.CustomSettingList == null)
                {
                    output.DetailSetting.Scan.TypeS.CustomSettingList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.CustomSettingList();
                }

                //SDK control section custom control
                for (int i = 0; i < output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    //If the custom control setting exists
                    if (input2[i] != null && input2[i].ControlList != null)
                    {
                        // An empty slot gets a new CustomSetting so that its ControlList can be
                        // assigned.
                        if (output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] == null)
                        {
                            output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting();
                        }
                        // A fresh ControlList replaces any existing one, so the device's control
                        // list becomes the only content for this slot.
                        output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList();

                        // The flag is set on the shared CopyValue before each AToB call.
                        cv.bOutFlg2 = true;

                        // AToB takes its target by ref as object, so both sides are held in object
                        // locals.
                        object sourceControlList = input2[i].ControlList;
                        object targetControlList = output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        //Copy the parameter to the SDK I/F
                        if (!cv.AToB(sourceControlList, ref targetControlList))
                        {
                            // A failed copy aborts the whole conversion instead of returning a
                            // partially filled result.
                            throw new InvalidOperationException("AToB Error");
                        }

                        //Because it will be a parameter overwriting the original setting,Perform deep copy.
                        output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList = ((DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList)targetControlList).Clone();
                    }
                }
            }

            //Return the output parameter
            return output;
        }
    }
}
