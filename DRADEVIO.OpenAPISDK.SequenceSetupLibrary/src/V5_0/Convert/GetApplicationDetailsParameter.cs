/*
 * Converts application-detail data between the SDK and Message-library types. ToReqMessage copies
 * only ApplicationRegistration into a new AppReqExtGetApplicationDetails, passing true for the
 * SDK-to-Message direction. ToResSdkIF first maps ApplicationRegistration, DetailSetting and
 * LicenseInfo from the details response into a new SDK ResGetApplicationDetails. When a second
 * array of custom-control responses is supplied, it then builds any missing levels of
 * DetailSetting.Scan.TypeS.CustomSettingList. After that it converts each usable array element's
 * ControlList into the CustomSetting slot at the same index, using AToB on the same CopyValue
 * instance.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_0.Convert
{
    /// <summary>
    /// アプリケーション詳細情報取得に関する、パラメータ型変換クラスです。
    /// </summary>
    internal class GetApplicationDetailsParameter
    {

        /// <summary>
        /// The constructor is private, so the class cannot be instantiated and both conversions are
        /// reached statically.
        /// </summary>
        private GetApplicationDetailsParameter()
        {
            // コンストラクタを隠ぺいします。
        }

        /// <summary>
        /// SDK向けのI/FをMessageライブラリのI/F変換します。
        /// </summary>
        /// <param name="input">変換前のデータ</param>
        /// <returns>変換後のデータ</returns>
        public static MessageSetup5_2Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails ToReqMessage(SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS.ReqGetApplicationDetails input)
        {

            // 項目の変換規則 定義ファイル
            String[,] tableInfo = { { "AppReqExtGetApplicationDetails.ApplicationRegistration", "ReqGetApplicationDetails.ApplicationRegistration" } };

            // 出力用のオブジェクトを作成
            MessageSetup5_2Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails output =
                new MessageSetup5_2Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails();

            // SDK→Message方向の値のコピー
            new CopyValue().CopyTo(true, tableInfo, input, output);

            // 結果を戻す
            return output;

        }

        /// <summary>
        /// Messageライブラリ向けのI/FをSDKのI/F変換します。
        /// </summary>
        /// <param name="input">変換前のデータ</param>
        /// <returns>変換後のデータ</returns>
        public static SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetApplicationDetailsNS.AppResExtGetApplicationDetails input,
            MessageSetup5_2Library.IF.AppResExtGetCustomControlNS.AppResExtGetCustomControl[] input2)
        {

            // 項目の変換規則 定義ファイル
            String[,] tableInfo = {{ "AppResExtGetApplicationDetails.ApplicationRegistration", "ResGetApplicationDetails.ApplicationRegistration" },
                                    { "AppResExtGetApplicationDetails.DetailSetting", "ResGetApplicationDetails.DetailSetting" },
                                    { "AppResExtGetApplicationDetails.LicenseInfo", "ResGetApplicationDetails.LicenseInfo" }
                                  };

            // 出力用のオブジェクトを作成
            SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails output = new SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails();

            // Message→SDK方向の値のコピー
            CopyValue hCopyValue;
            // The CopyValue is kept in a variable because the same instance runs the table copy
            // and, later, every AToB call in the custom-control loop.
            hCopyValue = new CopyValue();
            // The table copy runs before any change to bOutFlg2, so it uses the instance's initial
            // settings.
            hCopyValue.CopyTo(false, tableInfo, input, output);

            // custom_control拡充機能対応
            // getApplicationDetailsアダプター対応
            if (input2 != null)
            {
                // The levels are checked from the top down, and each one is created only when it
                // is null. Objects that CopyTo already filled are kept together with their data.
                if (output.DetailSetting == null)
                {
                    // DetailSetting is created here only when the table copy left it null.
                    output.DetailSetting = new SequenceSetupLibrary.IF.Common.DetailSettingNS.DetailSetting();
                }
                // Scan gets an empty instance only when it is missing, so any Scan data that was
                // copied is kept.
                if (output.DetailSetting.Scan == null)
                {
                    // The empty Scan makes sure the TypeS check below has a parent object to read
                    // from.
                    output.DetailSetting.Scan = new SequenceSetupLibrary.IF.Common.DetailSettingNS.Scan();
                }
                // TypeS is checked only once Scan is known to exist.
                if (output.DetailSetting.Scan.TypeS == null)
                {
                    // The new TypeS gives CustomSettingList a place to be attached.
                    output.DetailSetting.Scan.TypeS = new SequenceSetupLibrary.IF.Common.DetailSettingNS.TypeS();
                }
                // This is the last level guarded here. The loop below reads
                // CustomSettingList.CustomSetting.Length directly, so that array has to exist on
                // the list.
                if (output.DetailSetting.Scan.TypeS.CustomSettingList == null)
                {
                    // A newly created list is attached here when CopyTo produced none.
                    output.DetailSetting.Scan.TypeS.CustomSettingList = new SequenceSetupLibrary.IF.Common.DetailSettingNS.CustomSettingList();
                }
                // 値をコピー
                for (int i = 0; i < output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    // The loop count comes from the output's CustomSetting array, and input2 is
                    // read at the same index. For example, with three slots and input2 holding
                    // three elements, a null element or a null ControlList at index 1 leaves slot
                    // 1 unchanged, while slots 0 and 2 are converted. If input2 has fewer elements
                    // than there are slots, the indexer throws IndexOutOfRangeException.
                    if (input2[i] != null && input2[i].ControlList != null)
                    {
                        // A null slot gets a new CustomSetting so that its ControlList can be
                        // assigned.
                        if (output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] == null)
                        {
                            // Only the slot at index i is created, and the other slots keep
                            // whatever CopyTo left in them.
                            output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] = new SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting();
                        }
                        // A fresh ControlList replaces any ControlList the table copy put in this
                        // slot. That gives AToB an empty target of the right type.
                        output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList = new SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList();
                        // The flag is set on the shared instance and is never reset. It stays true
                        // for the AToB calls in later iterations.
                        hCopyValue.bOutFlg2 = true;
                        // Both ends are held as object because AToB takes the target as a ref
                        // object, and AToB may replace the reference.
                        object inObj = input2[i].ControlList;
                        // Until AToB returns, outObj points to the ControlList that was just
                        // assigned to this slot.
                        object outObj = output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        // A false result from AToB stops the whole conversion.
                        if (!hCopyValue.AToB(inObj, ref outObj))
                        {
                            // The exception leaves the method, so the partly filled output is
                            // never returned to the caller.
                            throw new System.InvalidOperationException("AToB Error");
                        }
                        // The slot gets a Clone of whatever AToB left in outObj, not outObj
                        // itself. The cast throws InvalidCastException if outObj no longer holds a
                        // ControlList.
                        output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList = ((SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList)outObj).Clone();
                    }
                }
            }

            // 結果を戻す
            return output;

        }

    }
}
