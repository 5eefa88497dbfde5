/*
 * Converts GetApplicationDetails data between SDK and Ver4.7 message types. ToReqMessage maps
 * ApplicationRegistration through CopyValue.CopyTo with the flag true. ToResSdkIF maps three
 * sections with the flag false. It then merges a second input, an array of
 * AppResExtGetCustomControl responses, into the scan custom settings by index. For each usable
 * entry it builds a fresh ControlList, converts it through AToB on the same CopyValue instance and
 * stores a clone of the result.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetCustomControlNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetApplicationDetailsNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
{
    /// <summary>
    /// GetApplicationDetails機能パラメータ変換クラスです。
    /// </summary>
    class GetApplicationDetailsParameter
    {
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        private GetApplicationDetailsParameter()
        {
        }

        /// <summary>
        /// パラメータをVer4.7のリクエスト電文オブジェクトに変換する
        /// </summary>
        /// <param name="input">変換対象:パラメータ</param>
        /// <returns>変換結果:Ver4.7のリクエスト電文オブジェクト</returns>
        public static AppReqExtGetApplicationDetails ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS.ReqGetApplicationDetails input)
        {
            string[,] refProp = {
             { "AppReqExtGetApplicationDetails.ApplicationRegistration", "ReqGetApplicationDetails.ApplicationRegistration" }, 
            };

            AppReqExtGetApplicationDetails output = new AppReqExtGetApplicationDetails();

            CopyValue CV = new CopyValue();
            CV.CopyTo(true, refProp, input, output);
            return output;
        }

        /// <summary>
        /// Ver4.7のレスポンス電文をレスポンスIFに変換する
        /// </summary>
        /// <param name="input">変換対象:Ver4.7のレスポンス電文オブジェクト</param>
        /// <returns>変換結果:レスポンスIF</returns>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails ToResSdkIF(
            AppResExtGetApplicationDetails input, AppResExtGetCustomControl[] input2)
        {
            // These three rows fill the output before the custom controls are merged, so the
            // DetailSetting from the main response is the base the loop below adds to.
            string[,] refProp = {
             { "AppResExtGetApplicationDetails.ApplicationRegistration", "ResGetApplicationDetails.ApplicationRegistration" }, 
             { "AppResExtGetApplicationDetails.DetailSetting", "ResGetApplicationDetails.DetailSetting" }, 
             { "AppResExtGetApplicationDetails.LicenseInfo", "ResGetApplicationDetails.LicenseInfo" }, 
            };

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails();

            CopyValue CV = new CopyValue();
            CV.CopyTo(false, refProp, input, output);

            // 電文有り
            if (input2 != null)
            {
                // The four checks create each missing level of
                // DetailSetting.Scan.TypeS.CustomSettingList in turn, so the path can be
                // dereferenced even when the response had no scan details; levels that CopyTo
                // already filled are kept.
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

                // The loop bound comes from the output's CustomSetting array, and input2 is read
                // at the same index, so the two arrays are paired by position. For example, with
                // three settings and input2[1] null, only indices 0 and 2 receive control lists.
                for (int idx = 0; idx < output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; idx++)
                {
                    // Entries that are null or carry no ControlList are skipped, which leaves that
                    // setting's ControlList as CopyTo set it.
                    if ((input2[idx] != null) && (input2[idx].ControlList != null))
                    {
                        if (output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[idx] == null)
                        {
                            output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[idx] = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting();
                        }
                        // A new empty ControlList replaces any list CopyTo copied for this setting
                        // and is handed to AToB as the target. The reused CopyValue has bOutFlg2
                        // set to true before each call.
                        output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[idx].ControlList
                            = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList();
                        CV.bOutFlg2 = true;
                        object sourceControlList = input2[idx].ControlList;
                        object targetControlList = output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[idx].ControlList;
                        // AToB works through object and ref, so the filled target is read back
                        // from targetControlList and not from the property.
                        if (!CV.AToB(sourceControlList, ref targetControlList))
                        {
                            // A failed conversion of any one entry aborts the whole response
                            // conversion with this exception, so no partial output is returned.
                            throw new InvalidOperationException("AToB Error");
                        }
                        // The stored value is the result of Clone on the converted list, not
                        // targetControlList itself.
                        output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[idx].ControlList
                            = ((DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList)targetControlList).Clone();
                    }
                }
            }

            // When input2 is null the merge is skipped, and the output holds only what the table
            // mapped.
            return output;
        } 
    }
}
