/*
 * Converts the application-details request and assembles its response from two message sources.
 * ToReqMessage maps ApplicationRegistration through CopyValue.CopyTo. ToResSdkIF first copies
 * ApplicationRegistration, DetailSetting and LicenseInfo from the main response. When an array of
 * custom-control responses is given, it then walks the scan custom settings and fills each
 * ControlList from the array entry at the same index. Both steps use one CopyValue instance:
 * CopyTo for the first step and AToB for each control list.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetCustomControlNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_1.Convert
{
#pragma warning disable 219

    internal class GetApplicationDetailsParameter
    {
        private GetApplicationDetailsParameter()
        {

        }

        public static AppReqExtGetApplicationDetails ToReqMessage(ReqGetApplicationDetails input)
        {
            string[,] translationTable = new string[,] {
                      {typeof(AppReqExtGetApplicationDetails).Name + @".ApplicationRegistration",typeof(ReqGetApplicationDetails).Name + @".ApplicationRegistration"}
            };

            AppReqExtGetApplicationDetails output = new AppReqExtGetApplicationDetails();

            (new CopyValue()).CopyTo(true, translationTable, input, output);
            return output;
        }

        public static ResGetApplicationDetails ToResSdkIF(AppResExtGetApplicationDetails input
            , AppResExtGetCustomControl[] input2)
        {
            // Three rows; the custom control lists are not in this table and are filled separately
            // below.
            string[,] translationTable = new string[,] {
                {typeof(AppResExtGetApplicationDetails).Name + @".ApplicationRegistration",typeof(ResGetApplicationDetails).Name + @".ApplicationRegistration"}
                , { typeof(AppResExtGetApplicationDetails).Name + @".DetailSetting", typeof(ResGetApplicationDetails).Name + @".DetailSetting" }
                , { typeof(AppResExtGetApplicationDetails).Name + @".LicenseInfo", typeof(ResGetApplicationDetails).Name + @".LicenseInfo" }
            };

            ResGetApplicationDetails output = new ResGetApplicationDetails();
            // Held in a variable because the same instance is reused for the AToB calls in the
            // loop.
            CopyValue swapBufferAndOut = new CopyValue();
            swapBufferAndOut.CopyTo(false, translationTable, input, output);

            // A null input2 skips this block, so the output is returned exactly as CopyTo left it.
            if (input2 != null)
            {
                //AppResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[].ControlList
                if (output.DetailSetting == null)
                {
                    // Each missing level of DetailSetting.Scan.TypeS.CustomSettingList is created
                    // empty, so the loop can dereference the whole path.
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
                    output.DetailSetting.Scan.TypeS.CustomSettingList
                        = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.CustomSettingList();
                }
                // The loop runs over the output's CustomSetting array, not over input2, and pairs
                // entries by position. For example, with three custom settings and input2[1] null,
                // indices 0 and 2 receive control lists and index 1 keeps what CopyTo gave it.
                // Entries of input2 past that length are ignored.
                for (int i = 0; i < output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    // Entries with no data are skipped rather than overwriting the setting with an
                    // empty list.
                    if (input2[i] == null || input2[i].ControlList == null)
                    {
                        continue;
                    }

                    // A null slot gets a new CustomSetting so that its ControlList can be
                    // assigned.
                    if (output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] == null)
                    {
                        output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i]
                            = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting();
                    }
                    // A fresh ControlList replaces any list CopyTo produced for this index before
                    // conversion.
                    output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList
                        = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList();
                    // The flag is set on the shared instance before AToB. Nothing here resets it,
                    // so it stays true for later iterations.
                    swapBufferAndOut.bOutFlg2 = true;
                    object buf = input2[i].ControlList;
                    object ret = output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                    // AToB writes its result into ret by reference. A false return aborts the
                    // whole conversion with InvalidOperationException, so no partly converted
                    // output is returned.
                    if (!swapBufferAndOut.AToB(buf, ref ret))
                    {
                        throw new System.InvalidOperationException("AToB Error");
                    }
                    // The converted object is cast to the SDK ControlList type, and its Clone() is
                    // stored instead of the object AToB produced.
                    output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList
                        = ((DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList)ret).Clone();
                }
            }

            return output;
        }
    }
#pragma warning restore 219
}
