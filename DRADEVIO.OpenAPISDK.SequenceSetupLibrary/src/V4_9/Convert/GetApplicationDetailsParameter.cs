/*
 * Converts a get-application-details request from the SDK type into the message-library type, and
 * builds the SDK reply from two sources: the details reply and an array of custom-control replies.
 * The main reply members go through CopyValue.CopyTo. Then, when the array is given, the same
 * CopyValue instance's AToB converts each element's ControlList into the custom setting at the
 * same index under DetailSetting.Scan.TypeS.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.Common;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    internal class GetApplicationDetailsParameter
    {
        /// <summary>
        /// Private, so the class is reached only through its static conversions.
        /// </summary>
        private GetApplicationDetailsParameter()
        {
        }

        /// <summary>
        /// Convert for Request
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static MessageSetup5_2Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails ToReqMessage(SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS.ReqGetApplicationDetails input)
        {
            string[,] interMemberNames = {
                { "AppReqExtGetApplicationDetails.ApplicationRegistration", "ReqGetApplicationDetails.ApplicationRegistration" }
            };

            MessageSetup5_2Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails ret = new MessageSetup5_2Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails();

            CopyValue copy = new CopyValue();
            copy.CopyTo(true, interMemberNames, input, ret);

            return ret;
        }

        /// <summary>
        /// Convert for Response
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetApplicationDetailsNS.AppResExtGetApplicationDetails input, MessageSetup5_2Library.IF.AppResExtGetCustomControlNS.AppResExtGetCustomControl[] input2)
        {
            string[,] interMemberNames = {
                { "AppResExtGetApplicationDetails.ApplicationRegistration", "ResGetApplicationDetails.ApplicationRegistration" },
                { "AppResExtGetApplicationDetails.DetailSetting", "ResGetApplicationDetails.DetailSetting" },
                { "AppResExtGetApplicationDetails.LicenseInfo", "ResGetApplicationDetails.LicenseInfo" }
            };

            SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails ret = new SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails();

            CopyValue copy = new CopyValue();

            copy.CopyTo(false, interMemberNames, input, ret);
            // A null input2 skips all custom-control work and leaves ret as CopyTo produced it.
            if (input2 != null)
            {
                // Each missing level on the path down to CustomSettingList is created in turn, so
                // the later member accesses find an object at every level.
                if (ret.DetailSetting == null)
                {
                    ret.DetailSetting = new SequenceSetupLibrary.IF.Common.DetailSettingNS.DetailSetting();
                }
                if (ret.DetailSetting.Scan == null)
                {
                    ret.DetailSetting.Scan = new SequenceSetupLibrary.IF.Common.DetailSettingNS.Scan();
                }
                if (ret.DetailSetting.Scan.TypeS == null)
                {
                    ret.DetailSetting.Scan.TypeS = new SequenceSetupLibrary.IF.Common.DetailSettingNS.TypeS();
                }
                if (ret.DetailSetting.Scan.TypeS.CustomSettingList == null)
                {
                    ret.DetailSetting.Scan.TypeS.CustomSettingList = new SequenceSetupLibrary.IF.Common.DetailSettingNS.CustomSettingList();
                }
                // The loop length comes from the SDK custom setting array, and input2 is indexed
                // with the same i, so custom-control reply i feeds custom setting i.
                for (int i = 0; i < ret.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    // Indices whose reply element or ControlList is null are skipped; for example,
                    // with three settings and input2[1] null, only settings 0 and 2 are rebuilt,
                    // and setting 1 keeps what CopyTo gave it.
                    if (input2[i] != null && input2[i].ControlList != null)
                    {
                        if (ret.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] == null)
                        {
                            ret.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] = new SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting();
                        }
                        // Any ControlList that CopyTo placed here is replaced by a fresh one
                        // before AToB fills it.
                        ret.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList = new SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList();

                        copy.bOutFlg2 = true;

                        // Both values are held in object locals because a ref argument must have
                        // exactly the parameter's type; through ref, AToB may hand back a
                        // different object, which is why the result is read from tOutput
                        // afterwards.
                        object tInput = input2[i].ControlList;
                        object tOutput = ret.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        // A false return ends the conversion with InvalidOperationException, so no
                        // partly filled reply is returned.
                        if (copy.AToB(tInput, ref tOutput) == false)
                        {
                            throw new InvalidOperationException("AToB Error");
                        }
                        ret.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList = ((SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList)tOutput).Clone();
                    }
                }
            }

            return ret;
        }
    }
}
