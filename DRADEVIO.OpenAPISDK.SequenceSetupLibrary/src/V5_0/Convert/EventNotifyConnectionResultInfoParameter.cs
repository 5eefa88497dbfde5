/*
 * Converts a Message-library DevRptExtNotifyConnectionResultInfo report into a new SDK
 * RptNotifyConnectionResultInfo. It maps only DeviceInformation and copies in the Message-to-SDK
 * direction (false) through CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_0.Convert
{
    /// <summary>
    /// 接続処理結果通知に関する、パラメータ型変換クラスです。
    /// </summary>
    internal class EventNotifyConnectionResultInfoParameter
    {

        /// <summary>
        /// The constructor is private, so no instance can be created and ToRptSdkIF is called
        /// statically.
        /// </summary>
        private EventNotifyConnectionResultInfoParameter()
        {
            // コンストラクタを隠ぺいします。
        }

        /// <summary>
        /// Messageライブラリ向けのI/FをSDKのI/F変換します。
        /// </summary>
        /// <param name="input">変換前のデータ</param>
        /// <returns>変換後のデータ</returns>
        public static SequenceSetupLibrary.IF.RptNotifyConnectionResultInfoNS.RptNotifyConnectionResultInfo ToRptSdkIF(MessageSetup5_2Library.IF.DevRptExtNotifyConnectionResultInfoNS.DevRptExtNotifyConnectionResultInfo input)
        {

            // 項目の変換規則 定義ファイル
            String[,] tableInfo = { { "DevRptExtNotifyConnectionResultInfo.DeviceInformation", "RptNotifyConnectionResultInfo.DeviceInformation" } };

            // 出力用のオブジェクトを作成
            SequenceSetupLibrary.IF.RptNotifyConnectionResultInfoNS.RptNotifyConnectionResultInfo output = new SequenceSetupLibrary.IF.RptNotifyConnectionResultInfoNS.RptNotifyConnectionResultInfo();

            // Message→SDK方向の値のコピー
            new CopyValue().CopyTo(false, tableInfo, input, output);

            // 結果を戻す
            return output;

        }
    }
}
