/*
 * Converts browser-application certificate data between the SDK and Message-library types.
 * ToReqMessage copies ApplicationRegistration from an SDK ReqGetBrowserApplicationCertificate into
 * a new AppReqExtGetBrowserApplicationCertificate, passing true for the SDK-to-Message direction.
 * ToResSdkIF builds a new SDK ResGetBrowserApplicationCertificate from the table rows FileName,
 * theSignedForm, FunctionVersion and Result, passing false for the Message-to-SDK direction. After
 * CopyTo returns, it assigns FileStream directly from input, because FileStream is not one of the
 * table rows. A change to how FileStream is carried has to be made in that assignment, not in the
 * table.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_0.Convert
{
    /// <summary>
    /// ブラウザアプリケーション証明書取得通知に関する、パラメータ型変換クラスです。
    /// </summary>
    internal class GetBrowserApplicationCertificateParameter
    {

        /// <summary>
        /// The constructor is private, so GetBrowserApplicationCertificateParameter is never
        /// instantiated and both methods are static. Each call builds its own table, output object
        /// and CopyValue.
        /// </summary>
        private GetBrowserApplicationCertificateParameter()
        {
            // コンストラクタを隠ぺいします。
        }

        /// <summary>
        /// SDK向けのI/FをMessageライブラリのI/F変換します。
        /// </summary>
        /// <param name="input">変換前のデータ</param>
        /// <returns>変換後のデータ</returns>
        public static MessageSetup5_2Library.IF.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate ToReqMessage(SequenceSetupLibrary.IF.ReqGetBrowserApplicationCertificateNS.ReqGetBrowserApplicationCertificate input)
        {

            // 項目の変換規則 定義ファイル
            String[,] tableInfo = {{ "AppReqExtGetBrowserApplicationCertificate.ApplicationRegistration", "ReqGetBrowserApplicationCertificate.ApplicationRegistration" } };

            // 出力用のオブジェクトを作成
            MessageSetup5_2Library.IF.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate output =
                new MessageSetup5_2Library.IF.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate();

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
        public static SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS.ResGetBrowserApplicationCertificate ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetBrowserApplicationCertificateNS.AppResExtGetBrowserApplicationCertificate input)
        {

            // 項目の変換規則 定義ファイル
            String[,] tableInfo = { { "AppResExtGetBrowserApplicationCertificate.FileName", "ResGetBrowserApplicationCertificate.FileName" },
                                    { "AppResExtGetBrowserApplicationCertificate.theSignedForm", "ResGetBrowserApplicationCertificate.theSignedForm" },
                                    { "AppResExtGetBrowserApplicationCertificate.FunctionVersion", "ResGetBrowserApplicationCertificate.FunctionVersion" },
                                    { "AppResExtGetBrowserApplicationCertificate.Result", "ResGetBrowserApplicationCertificate.Result" }
                                  };

            // 出力用のオブジェクトを作成
            SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS.ResGetBrowserApplicationCertificate output = new SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS.ResGetBrowserApplicationCertificate();

            // Message→SDK方向の値のコピー
            new CopyValue().CopyTo(false, tableInfo, input, output);

            // Messageの構造体のFileStreamは継承先にあって間に挟めないのでPG追加
            output.FileStream = input.FileStream;

            // 結果を戻す
            return output;

        }

    }
}
