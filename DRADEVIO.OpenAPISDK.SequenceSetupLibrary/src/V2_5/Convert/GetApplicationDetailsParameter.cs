/*
 * Converts an application-details request into the message-library request, and converts the
 * details response back into the SDK type while merging in a separate array of custom-control
 * responses. The response method first copies the three table-mapped members with
 * CopyValue.CopyTo. Then, when the second input is present, it builds any missing objects down to
 * the custom-setting list and converts each matching control list with the same CopyValue
 * instance. That instance carries state across the steps: bOutFlg2 is set only after the table
 * copy and remains set for the later AToB calls.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert
{
    /// <summary>
    /// GetApplicationDetailsメソッド用変換クラス
    /// </summary>
    internal class GetApplicationDetailsParameter
    {
        #region readonly
        #endregion readonly


        #region private constructor
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private GetApplicationDetailsParameter()
        {
        }
        #endregion private constructor

        #region public method
        /// <summary>
        /// アプリケーション詳細情報取得のパラメーター変換メソッド
        /// </summary>
        /// <param name="input">アプリケーション詳細情報取得</param>
        /// <returns>アプリケーション詳細情報取得結果</returns>
        public static MessageSetup5_2Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails ToReqMessage(SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS.ReqGetApplicationDetails input)
        {
            string[,] ParameterTable = new string[1, 2]
            {
                {"AppReqExtGetApplicationDetails.ApplicationRegistration", "ReqGetApplicationDetails.ApplicationRegistration"}
            };
            MessageSetup5_2Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails Result = new MessageSetup5_2Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails();
            CopyValue local = new CopyValue();
            local.CopyTo(true, ParameterTable, input, Result);

            return Result;
        }

        /// <summary>
        /// アプリケーション詳細情報取得のパラメータ取得メソッド
        /// </summary>
        /// <param name="input">アプリケーション詳細情報取得</param>
        /// <returns>アプリケーション詳細情報取得結果</returns>
        public static SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetApplicationDetailsNS.AppResExtGetApplicationDetails input, MessageSetup5_2Library.IF.AppResExtGetCustomControlNS.AppResExtGetCustomControl[] input2)
        {
            // These three rows cover only the top-level members; control lists come from input2
            // and are handled after the table copy.
            string[,] ParameterTable = new string[3, 2]
            {
                {"AppResExtGetApplicationDetails.ApplicationRegistration", "ResGetApplicationDetails.ApplicationRegistration"},
                {"AppResExtGetApplicationDetails.LicenseInfo", "ResGetApplicationDetails.LicenseInfo"},
                {"AppResExtGetApplicationDetails.DetailSetting", "ResGetApplicationDetails.DetailSetting"}
            };
            SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails Result = new SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails();
            CopyValue Mix = new CopyValue();

            // This runs before bOutFlg2 is set, so the table copy uses the CopyValue instance with
            // that flag in its initial state.
            Mix.CopyTo(false, ParameterTable, input, Result);

            // When input2 is null, the table copy alone is the result and no nested objects are
            // created.
            if (null != input2)
            {
                // Each null level is replaced with a new object so the deep path assigned in the
                // loop can be dereferenced; existing objects from the table copy are kept.
                if (null == Result.DetailSetting)
                {
                    Result.DetailSetting = new SequenceSetupLibrary.IF.Common.DetailSettingNS.DetailSetting();
                }
                if (null == Result.DetailSetting.Scan)
                {
                    Result.DetailSetting.Scan = new SequenceSetupLibrary.IF.Common.DetailSettingNS.Scan();
                }
                if (null == Result.DetailSetting.Scan.TypeS)
                {
                    Result.DetailSetting.Scan.TypeS = new SequenceSetupLibrary.IF.Common.DetailSettingNS.TypeS();
                }
                if (null == Result.DetailSetting.Scan.TypeS.CustomSettingList)
                {
                    Result.DetailSetting.Scan.TypeS.CustomSettingList = new SequenceSetupLibrary.IF.Common.DetailSettingNS.CustomSettingList();
                }
                // The loop length comes from Result's CustomSetting array, and input2 is read with
                // the same index, so custom settings and control responses are paired by position:
                // element 2 of one pairs with element 2 of the other.
                for (int i = 0; i < Result.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    // Entries where the control response or its ControlList is null are skipped,
                    // and the CustomSetting at that index stays as the table copy left it.
                    if ((null != input2[i]) && (null != input2[i].ControlList))
                    {
                        if (null == Result.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i])
                        {
                            Result.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] = new SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting();
                        }
                        // Any ControlList the table copy put here is replaced with an empty one
                        // before conversion.
                        Result.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList = new SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList();
                        // The flag is set on the shared instance, so it remains true for every
                        // later iteration.
                        Mix.bOutFlg2 = true;
                        object Src_Obj = input2[i].ControlList;
                        object Dst_Obj = Result.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        // AToB takes the destination by ref and may replace it; a false result
                        // stops the whole conversion with an InvalidOperationException.
                        if (Mix.AToB(Src_Obj, ref Dst_Obj) == false)
                        {
                            throw new InvalidOperationException("AToB Error");
                        }
                        // The converted object is cast back to the SDK ControlList, and its Clone,
                        // not the object itself, is stored.
                        Result.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList = ((SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList)Dst_Obj).Clone();
                    }
                }
            }

            return Result;
        }
        #endregion public method
    }
}
