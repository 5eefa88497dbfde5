/*
 * Converts the SDK's ReqSetJobReceiptState into the message library's AppReqExtSetJobReceiptState.
 * It copies ApplicationRegistration, Session and StartKeyState into a new request object through
 * CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;

using ReqScanBrowserIFParameter = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState;
using ReqSdkIFParameter = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqSetJobReceiptStateNS.ReqSetJobReceiptState;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_8.Convert
{
  /// <summary>
  /// The private constructor stops instances, so the static ToReqMessage is the only entry point.
  /// </summary>
  class SetJobReceiptStateParameter
  {
    #region コンストラクタ
    /// <summary>コンストラクタ</summary>
    private SetJobReceiptStateParameter()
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
      //2行目：入力元のクラス名(ReqSetJobReceiptState)
      //3行目：出力先の親オブジェクト名(messageAPI)
      //4行目：出力先のクラス名(AppReqExtSetJobReceiptState)
      string[,] MemberList = {
        {"AppReqExtSetJobReceiptState.ApplicationRegistration", "ReqSetJobReceiptState.ApplicationRegistration"},
        {"AppReqExtSetJobReceiptState.Session", "ReqSetJobReceiptState.Session"},
        {"AppReqExtSetJobReceiptState.StartKeyState", "ReqSetJobReceiptState.StartKeyState"}
      };
      #endregion

      // The first column names the output type here, which matches the true flag. A new member
      // needs its own row, since the compiler does not check these strings.
      ReqScanBrowserIFParameter output = new ReqScanBrowserIFParameter();    //出力用

      //コピー
      new CopyValue().CopyTo(true, MemberList, input, output);


      return output;
    }


    #endregion
  }
}
