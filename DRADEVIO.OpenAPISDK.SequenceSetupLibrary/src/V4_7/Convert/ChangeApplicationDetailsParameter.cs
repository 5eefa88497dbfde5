/*
 * Converts application-details and confirmation data between the SDK's request and response types
 * and the message-library types. Most of the work is done by passing a table of dotted type paths
 * to CopyValue.CopyTo. Each method builds its own table and CopyValue instance, so calls share no
 * state. In every table the first column names the message-library type and the second the SDK
 * type. The flag given to CopyTo is true when converting SDK to message and false for the
 * message-to-SDK direction.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS;
using AppReqExtSetApplicationDetailsNS = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS;
using AppResExtGetApplicationDetailsNS = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationDetailsNS;
using AppResExtSetApplicationDetailsNS = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtSetApplicationDetailsNS;
using AppReqExtSetCustomControlNS = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
{
    internal class ChangeApplicationDetailsParameter
    {
        /// <summary>
        /// The private constructor prevents instances; the class is used only through its static
        /// methods.
        /// </summary>
        private ChangeApplicationDetailsParameter() { }

        /// <summary>
        /// Fills output by reference, creating it when null. It then builds output2 separately,
        /// with one entry per custom setting under DetailSetting.Scan.TypeS.
        /// </summary>
        public static void ToReqMessage(ReqSetApplicationDetails input, ref AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails output, 
            ref AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[] output2)
        {
            string[,] s_aszRuleToDst = new string[,]
            {
                { "AppReqExtSetApplicationDetails.ApplicationRegistration", "ReqSetApplicationDetails.ApplicationRegistration" },
                { "AppReqExtSetApplicationDetails.DetailSetting", "ReqSetApplicationDetails.DetailSetting" },
            };
            if (output == null)
            {
                output = new AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails();
            }
            CopyValue obj_CopyValue = new CopyValue();
            obj_CopyValue.CopyTo(true, s_aszRuleToDst, input, output);

            // option
            if (input.DetailSetting != null && input.DetailSetting.Scan != null && input.DetailSetting.Scan.TypeS != null
                && input.DetailSetting.Scan.TypeS.CustomSettingList != null  && input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
            {
                // This runs only when the whole
                // DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting chain is non-null;
                // otherwise output2 keeps whatever the caller passed in. The array length matches
                // CustomSetting so the indexes line up. For example, with three settings where the
                // second has no ControlList, output2 has length 3 and output2[1] stays null.
                output2 = new AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                for (int ii = 0; ii < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; ii++)
                {
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[ii].ControlList != null)
                    {
                        output2[ii] = new AppReqExtSetCustomControlNS.AppReqExtSetCustomControl();
                        obj_CopyValue.bOutFlg = true;
                        object sourceControlList = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[ii].ControlList;
                        // This starts as the new entry's ControlList and is passed by ref, so AToB
                        // can replace it; the cast below expects a ControlList afterwards.
                        object targetControlList = output2[ii].ControlList;
                        // A failed copy throws, which can leave output2 filled only up to the
                        // entries before the failing one.
                        if (!obj_CopyValue.AToB(sourceControlList, ref targetControlList))
                        {
                            throw new InvalidOperationException("AToB Error");
                        }
                        // Stores a clone of the list AToB produced rather than that object itself.
                        output2[ii].ControlList = ((AppReqExtSetCustomControlNS.ControlList)targetControlList).Clone();
                    }
                }
            }
        }
    }
    /// <summary>
    /// Converts confirmation responses from the message library into the SDK type, and confirmation
    /// requests from the SDK into the message library.
    /// </summary>
    internal class ConfirmParameter
    {
        private ConfirmParameter() { }

        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS.ResConfirm ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtConfirmNS.AppResExtConfirm input)
        {
            string[,] s_aszRuleToDst = new string[,]
            {
                { "AppResExtConfirm.Result", "ResConfirm.Result" },
                { "AppResExtConfirm.Item", "ResConfirm.Item" },
            };
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS.ResConfirm output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS.ResConfirm();
            CopyValue obj_CopyValue = new CopyValue();
            // false is the message-to-SDK direction, where the source type sits in the first
            // column of the table.
            obj_CopyValue.CopyTo(false, s_aszRuleToDst, input, output);
            return output;
        }

        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtConfirmNS.AppReqExtConfirm ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqConfirmNS.ReqConfirm input)
        {
            string[, ] s_aszRuleToDst = new string[, ]
            {
                { "AppReqExtConfirm.Session", "ReqConfirm.Session" },
                { "AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration" },
                { "AppReqExtConfirm.Item", "ReqConfirmNS.Item" },
            };
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtConfirmNS.AppReqExtConfirm output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtConfirmNS.AppReqExtConfirm();
            CopyValue obj_CopyValue = new CopyValue();
            obj_CopyValue.CopyTo(true, s_aszRuleToDst, input, output);
            return output;
        }
    }
}
