/*
 * Converts get-application-details requests to the message-library form. It builds the SDK
 * interface response from two message-library replies: the details response and an array of
 * custom-control responses. Both methods first copy members through a name table with
 * CopyValue.CopyTo. When the control array is given, ToResSdkIF then makes sure the
 * DetailSetting.Scan.TypeS.CustomSettingList path exists and, slot by slot, converts each control
 * response's ControlList into the matching CustomSetting with CopyValue.AToB. One CopyValue
 * instance serves the table copy and every AToB call.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetCustomControlNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_1.Convert
{
    /// <summary>
    /// パラメータの変換クラス
    /// </summary>
    class GetApplicationDetailsParameter
    {
        private string[,] ReqParameterTable =
        {
            { "AppReqExtGetApplicationDetails.ApplicationRegistration", "ReqGetApplicationDetails.ApplicationRegistration" }
        };

        /// <summary>
        /// DetailSetting is copied by this table. The control lists inside its custom settings are
        /// filled afterwards from input2, not through a table row.
        /// </summary>
        private string[,] ResParameterTable =
        {
            { "AppResExtGetApplicationDetails.ApplicationRegistration", "ResGetApplicationDetails.ApplicationRegistration" },
            { "AppResExtGetApplicationDetails.DetailSetting", "ResGetApplicationDetails.DetailSetting" },
        };

        public GetApplicationDetailsParameter()
        {
        }

        /// <summary>
        /// QueryメッセージからSDKIF[メソッドの引数]への変換
        /// </summary>
        /// <param name="input">Queryメッセージ</param>
        public AppReqExtGetApplicationDetails ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS.ReqGetApplicationDetails input)
        {
            AppReqExtGetApplicationDetails req = new AppReqExtGetApplicationDetails();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, ReqParameterTable, input, req);
            return req;
        }

        /// <summary>
        /// ResponseメッセージからSDKIF[メソッドの戻り値]への変換
        /// </summary>
        /// <param name="input">Responseメッセージ</param>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails ToResSdkIF(AppResExtGetApplicationDetails input, AppResExtGetCustomControl[] input2)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails res = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails();
            CopyValue copyValue = new CopyValue();
            // This runs first so that the loop below writes ControlList values into the
            // CustomSetting array the table copy produced.
            copyValue.CopyTo(false, ResParameterTable, input, res);
            // With a null input2 the result holds only what the table copy produced, and no path
            // objects are created.
            if (input2 != null)
            {
                // Each level of the path is created only when it is missing, so objects the table
                // copy already built are kept.
                if (res.DetailSetting == null)
                {
                    res.DetailSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.DetailSetting();
                }
                if (res.DetailSetting.Scan == null)
                {
                    res.DetailSetting.Scan = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.Scan();
                }
                if (res.DetailSetting.Scan.TypeS == null)
                {
                    res.DetailSetting.Scan.TypeS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.TypeS();
                }
                if (res.DetailSetting.Scan.TypeS.CustomSettingList == null)
                {
                    res.DetailSetting.Scan.TypeS.CustomSettingList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.CustomSettingList();
                }

                // The loop is bounded by the copied CustomSetting array, and slot i is paired with
                // input2[i]. For example, with three custom settings, input2[0] to input2[2] feed
                // CustomSetting[0] to CustomSetting[2].
                for (int i = 0; i < res.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    // A slot whose control response is null, or whose ControlList is null, is left
                    // as the table copy made it.
                    if (input2[i] != null)
                    {
                        if (input2[i].ControlList != null)
                        {
                            if (res.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] == null)
                            {
                                res.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting();
                            }
                            // Any ControlList already on the slot is replaced by a fresh one, and
                            // that fresh object becomes the target passed to AToB.
                            res.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList();
                            // This is set on every pass before AToB, on the same CopyValue that
                            // did the table copy.
                            copyValue.bOutFlg2 = true;
                            object sourceControlList = input2[i].ControlList;
                            object targetControlList = res.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                            // AToB receives the target through ref and may hand back a different
                            // object. A false return aborts the whole conversion with
                            // InvalidOperationException.
                            if (!copyValue.AToB(sourceControlList, ref targetControlList))
                            {
                                throw new InvalidOperationException("AToB Error");
                            }
                            // Whatever AToB returned is cast back to the SDK interface ControlList
                            // type, and a clone of it is stored in the slot.
                            res.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList = ((DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList)targetControlList).Clone();
                        }
                    }
                }
            }
            return res;
        }
    }
}
