/*
 * Converts the SDK's ReqStartJob into the message library's AppReqExtStartJob. It names nine
 * member pairs, from ApplicationRegistration through BoxSetting, and lets CopyValue.CopyTo copy
 * them into a new request object.
 */
using System;
using System.Collections.Generic;

using ReqScanBrowserIFParameter = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtStartJobNS.AppReqExtStartJob;
using ReqSdkIFParameter = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqStartJobNS.ReqStartJob;


namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_8.Convert
{
  /// <summary>
  /// The private constructor prevents instances; callers use the static ToReqMessage.
  /// </summary>
  class StartJobParameter
  {
    #region コンストラクタ
    /// <summary>コンストラクタ</summary>
    private StartJobParameter()
    {

    }
    #endregion

    #region メソッド

    /// <summary>MESSAGEリクエストIFへの型変換</summary>
    /// <param name="input">入力元</param>
    /// <returns>MESSAGEリクエストIF</returns>
    public static ReqScanBrowserIFParameter ToReqMessage(ReqSdkIFParameter input)
    {
      #region コピーペアの定義
      //1行目：入力元の親オブジェクト名(request)
      //2行目：入力元のクラス名(ReqStartJob)
      //3行目：出力先の親オブジェクト名(messageAPI)
      //4行目：出力先のクラス名(AppReqExtStartJob)
      string[,] MemberList = {
        {"AppReqExtStartJob.ApplicationRegistration", "ReqStartJob.ApplicationRegistration"},
        {"AppReqExtStartJob.Session", "ReqStartJob.Session"},
        {"AppReqExtStartJob.User", "ReqStartJob.User"},
        {"AppReqExtStartJob.StartJobType", "ReqStartJob.StartJobType"},
        {"AppReqExtStartJob.Preview", "ReqStartJob.Preview"},
        {"AppReqExtStartJob.ScanSetting","ReqStartJob.ScanSetting" },
        {"AppReqExtStartJob.ControlFileSetting","ReqStartJob.ControlFileSetting"},
        {"AppReqExtStartJob.ImageTransferProtocolSetting", "ReqStartJob.ImageTransferProtocolSetting"},
        {"AppReqExtStartJob.BoxSetting", "ReqStartJob.BoxSetting"}
      };
      #endregion

      // The scan, control-file, image-transfer and box settings are passed by name like the
      // simpler members. The output-first column order goes with the true flag, and each call
      // returns its own new object.
      ReqScanBrowserIFParameter output = new ReqScanBrowserIFParameter();    //出力用

      //コピー
      new CopyValue().CopyTo(true, MemberList, input, output);


      return output;
    }


    #endregion
  }
}
