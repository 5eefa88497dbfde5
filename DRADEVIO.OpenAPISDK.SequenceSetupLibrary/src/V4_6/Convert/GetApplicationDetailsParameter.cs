/*
 * Converts a get-application-details request into the message-side type. It builds the SDK-side
 * details result from two replies: the details reply and an array of custom-control replies. The
 * details reply is mapped through a field-pair table by CopyValue.CopyTo. Then, when the array is
 * given, each custom-control reply's ControlList is converted with AToB on the same CopyValue
 * instance, and a clone of the result is stored in the matching slot of
 * DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetCustomControlNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    /// <summary>
    /// GetApplicationDetailsParameterのクラスです。
    /// PresentationLayerから受け取ったSDKパラメータをMessegeSetup向けメッセージが扱うMessageSetup型に置き換えます。
    /// </summary>
    /// <remarks>
    /// SDKの標準的なロジック追加ルールを適用しています。
    /// </remarks>
    internal class GetApplicationDetailsParameter
    {
        private GetApplicationDetailsParameter() { }
        // フィールドプロパティ変換
        public static AppReqExtGetApplicationDetails ToReqMessage(ReqGetApplicationDetails input)
        {
            string[,] MatchList = new string[,]{
                {"AppReqExtGetApplicationDetails.ApplicationRegistration", "ReqGetApplicationDetails.ApplicationRegistration"}// ApplicationRegistration
            };

            AppReqExtGetApplicationDetails mtOutput = new AppReqExtGetApplicationDetails();
            CopyValue cv = new CopyValue();
            cv.CopyTo(true, MatchList, input, mtOutput);
            return mtOutput;
        }
        // フィールドプロパティ変換
        public static ResGetApplicationDetails ToResSdkIF(AppResExtGetApplicationDetails input, AppResExtGetCustomControl[] input2)
        {
            string[,] MatchList = new string[,]{
				{"AppResExtGetApplicationDetails.ApplicationRegistration", "ResGetApplicationDetails.ApplicationRegistration"}, // ApplicationRegistration
				{"AppResExtGetApplicationDetails.DetailSetting", "ResGetApplicationDetails.DetailSetting"}, // DetailSetting
				{"AppResExtGetApplicationDetails.LicenseInfo", "ResGetApplicationDetails.LicenseInfo"} // LicenseInfo
            };

            ResGetApplicationDetails pOutput = new ResGetApplicationDetails();
            CopyValue cv = new CopyValue();
            cv.CopyTo(false, MatchList, input, pOutput);

            // A null array leaves the result exactly as CopyTo produced it.
            if (input2 != null)
            {
                // Each level on the path down to CustomSettingList is created only when CopyTo
                // left it null, so values already copied from the details reply are kept.
                if (pOutput.DetailSetting == null) pOutput.DetailSetting = new IF.Common.DetailSettingNS.DetailSetting();
                if (pOutput.DetailSetting.Scan == null) pOutput.DetailSetting.Scan = new IF.Common.DetailSettingNS.Scan();
                if (pOutput.DetailSetting.Scan.TypeS == null) pOutput.DetailSetting.Scan.TypeS = new IF.Common.DetailSettingNS.TypeS();
                if (pOutput.DetailSetting.Scan.TypeS.CustomSettingList == null) pOutput.DetailSetting.Scan.TypeS.CustomSettingList = new IF.Common.DetailSettingNS.CustomSettingList();
                // The loop runs over the result's CustomSetting slots and indexes input2 by the
                // same position, so input2 must have at least that many entries. For example, with
                // three slots and input2[1] null, slots 0 and 2 get converted control lists while
                // slot 1 keeps what CopyTo gave it.
                for (int i = 0; i < pOutput.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    if (input2[i] != null && input2[i].ControlList != null)
                    {
                        if (pOutput.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] == null) pOutput.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] = new IF.Common.CustomSettingNS.CustomSetting();
                        // Any ControlList already in the slot is replaced by an empty one before
                        // the conversion.
                        pOutput.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList = new IF.Common.CustomSettingNS.ControlList();
                        // The flag is set on the shared CopyValue before each AToB call and stays
                        // set afterward.
                        cv.bOutFlg2 = true;
                        object srcObj = input2[i].ControlList;
                        object dstObj = pOutput.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        // dstObj is passed by ref, so the object read back on the next line is
                        // whatever AToB leaves there. A false return aborts the whole conversion
                        // with an InvalidOperationException.
                        if (!(cv.AToB(srcObj, ref dstObj))) throw new System.InvalidOperationException("AToB Error");
                        // The slot stores a Clone of the converted list rather than the object
                        // AToB worked on.
                        pOutput.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList = ((DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList)dstObj).Clone();
                    }
                }
            }

            return pOutput;
        }
    }
}
