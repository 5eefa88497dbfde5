/*
 * Converts the get-application-details exchange between SDK and message-layer objects, and on the
 * response side merges in custom-control data supplied as a separate array. ToReqMessage copies
 * ApplicationRegistration into a new request message. ToResSdkIF first copies
 * ApplicationRegistration, DetailSetting and LicenseInfo with CopyTo(false, ...). If an array is
 * given, it then creates any missing levels down to CustomSettingList and fills each
 * CustomSetting's ControlList from the array entry at the same index, using the same CopyValue's
 * AToB. A failed AToB ends the conversion with an exception.
 */
using System;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    /// <summary>
    /// ConvertLayer作成クラス
    /// </summary>
    internal class GetApplicationDetailsParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private GetApplicationDetailsParameter()
        {
        }

        #region "処理"
        /// <summary>
        /// メソッド：ReqGetApplicationDetailsからReqMessageの作成
        /// </summary>
        /// <param name="input">引数</param>
        /// <returns>結果</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails 
				ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS.ReqGetApplicationDetails input)
        {
            //Header以外の要素を設定

            string[,] arrNA = new string[,]
            {
                { 
										 "AppReqExtGetApplicationDetails.ApplicationRegistration"  // ﾒｯｾｰｼﾞの項目名
										, "ReqGetApplicationDetails.ApplicationRegistration"  // 引数の項目名
										}
            };
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails();

            CopyValue val = new CopyValue();
            val.CopyTo(true, arrNA, input, output);

            return output;
        }

        /// <summary>
        /// メソッド：AppResExtGetApplicationDetailsからResGetApplicationDetailsの作成
        /// </summary>
        /// <param name="input">引数</param>
        /// <param name="input2">カスタムコントロール</param>
        /// <returns>結果</returns>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails 
				ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationDetailsNS.AppResExtGetApplicationDetails input,
					DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetCustomControlNS.AppResExtGetCustomControl[] input2)
        {
            //Header以外の要素を設定

            string[,] arrNA = new string[,]
            {
                { 
										 "AppResExtGetApplicationDetails.ApplicationRegistration"  // ﾒｯｾｰｼﾞの項目名
										, "ResGetApplicationDetails.ApplicationRegistration"  // 引数の項目名
										}
				, { 
										 "AppResExtGetApplicationDetails.DetailSetting"  // ﾒｯｾｰｼﾞの項目名
										, "ResGetApplicationDetails.DetailSetting"  // 引数の項目名
										}
				, { 
										 "AppResExtGetApplicationDetails.LicenseInfo"  // ﾒｯｾｰｼﾞの項目名
										, "ResGetApplicationDetails.LicenseInfo"  // 引数の項目名
										}
            };
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails();

            CopyValue val = new CopyValue();
            val.CopyTo(false, arrNA, input, output);

            // With a null array, the table copy is the whole result and DetailSetting may stay
            // null. With an array, every level down to CustomSettingList is non-null when the loop
            // starts.
            if (input2 != null)
            {
                // The four checks create each missing level from the top down, so the loop can
                // dereference DetailSetting.Scan.TypeS.CustomSettingList; any level CopyTo already
                // filled is kept.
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

                // Indexing is positional: entry i of input2 supplies the controls for
                // CustomSetting i, and the loop runs over the CustomSetting array's length, not
                // input2's. For example, with three settings and input2 holding a, null and c,
                // settings 0 and 2 get new control lists and setting 1 keeps its copied one.
                for (int i = 0; i < output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    if (input2[i] != null && input2[i].ControlList != null)
                    {
                        if (output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] == null)
                        {
                            output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting();
                        }
                        // Any ControlList already on this CustomSetting is replaced by an empty
                        // one, so controls from the table copy are not merged with those from
                        // input2.
                        output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList();
                        // The flag is set on the shared CopyValue before AToB and is not reset in
                        // this method, so it stays set for later iterations.
                        val.bOutFlg2 = true;
                        object sourceControlList = input2[i].ControlList;
                        object targetControlList = output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;

                        // AToB takes the target through a ref object parameter, so the converted
                        // list is read back from targetControlList afterwards, not from the
                        // CustomSetting.
                        if (!val.AToB(sourceControlList, ref targetControlList))
                        {
                            // A false return ends the conversion here; the caller gets an
                            // InvalidOperationException and no partially built response.
                            throw new System.InvalidOperationException("AToB Error");
                        }

                        // The stored value is the result of Clone on the converted list, not
                        // targetControlList itself.
                        output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList = ((DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList)targetControlList).Clone();
                    }
                }
            }

			return output;
        }

        #endregion
    }
}
