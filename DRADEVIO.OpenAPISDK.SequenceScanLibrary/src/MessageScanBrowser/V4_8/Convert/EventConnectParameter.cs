/*
 * Translates connect exchanges. An incoming DevReqExtConnect becomes a new ReqConnect with its
 * application registration, device information and language code. A ResConnect becomes a new
 * DevResExtConnect carrying Result and Session. Both methods fill a table of member-path pairs,
 * create the target and let CopyValue.CopyTo move the values. Nothing is stored between calls.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtConnectNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtConnectNS;
using ReqSdkIFParameter = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS.ReqConnect;
using ResSdkIFParameter = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConnectNS.ResConnect;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_8.Convert
{
  internal class EventConnectParameter
  {
    /// <summary>コンストラクタ</summary>
    public EventConnectParameter()
    {

    }

    /// <summary>SDKリクエストIFへの型変換</summary>
    /// <param name="input">入力元</param>
    /// <returns>SDKリクエストIF</returns>
    public static ReqSdkIFParameter ToReqSdkIF(DevReqExtConnect input)
    {
      #region コピーペアの定義
      //1行目：入力元の親オブジェクト名(MessageScanBrowserV4_8LibraryAPI)
      //2行目：入力元のクラス名(DevReqExtConnect)
      //3行目：出力先の親オブジェクト名(SequenceScanLibraryAPI)
      //4行目：出力先のクラス名(ReqConnect)
      string[,] MemberList = {
        {"DevReqExtConnect.ApplicationRegistration", "ReqConnect.ApplicationRegistration"},
        {"DevReqExtConnect.DeviceInformation", "ReqConnect.DeviceInformation"},
        {"DevReqExtConnect.Langcode", "ReqConnect.Langcode"}
      };
      #endregion

      // The request table has no Session row; Session first appears in the response table below.
      ReqSdkIFParameter output = new ReqSdkIFParameter();    //出力用

      //コピー
      new CopyValue().CopyTo(false, MemberList, input, output);

      return output;
    }

    /// <summary>MESSAGEへの型変換</summary>
    /// <param name="input">入力元</param>
    /// <returns>メッセージ</returns>
    public static DevResExtConnect ToResMessage(ResSdkIFParameter input)
    {
      #region コピーペアの定義
      //1行目：入力元の親オブジェクト名(SequenceScanLibraryAPI)
      //2行目：入力元のクラス名(ResConnect)
      //3行目：出力先の親オブジェクト名(MessageScanBrowserV4_8LibraryAPI)
      //4行目：出力先のクラス名(DevResExtConnect)
      string[,] MemberList = {
        {"DevResExtConnect.Result", "ResConnect.Result"},
        {"DevResExtConnect.Session", "ResConnect.Session"}
      };
      #endregion

      // The flag is true because the first column now names the output type, as in the other
      // response conversions in these files.
      DevResExtConnect output = new DevResExtConnect();    //出力用

      //コピー
      new CopyValue().CopyTo(true, MemberList, input, output);

      return output;
    }
  }
}
