/*
 * Translates get-screen exchanges. A DevReqExtGetScreen becomes a new ReqGetScreen with six
 * members, including EventInfo and Langcode. A ResGetScreen becomes a new DevResExtGetScreen with
 * Result and Screen. The mapping for each direction is a local two-column table of member paths,
 * which CopyValue.CopyTo applies to the source and a new target. The class keeps no state.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetScreenNS;
using ReqSdkIFParameter = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetScreenNS.ReqGetScreen;
using ResSdkIFParameter = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetScreenNS.ResGetScreen;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_8.Convert
{
  internal class EventGetScreenParameter
  {
    /// <summary>コンストラクタ</summary>
    public EventGetScreenParameter()
    {

    }

    /// <summary>SDKリクエストIFへの型変換</summary>
    /// <param name="input">入力元</param>
    /// <returns>SDKリクエストIF</returns>
    public static ReqSdkIFParameter ToReqSdkIF(DevReqExtGetScreen input)
    {
      #region コピーペアの定義
      //1行目：入力元の親オブジェクト名(MessageScanBrowserV4_8LibraryAPI)
      //2行目：入力元のクラス名(DevReqExtGetScreen)
      //3行目：出力先の親オブジェクト名(SequenceScanLibraryAPI)
      //4行目：出力先のクラス名(ReqGetScreen)
      string[,] MemberList = {
        {"DevReqExtGetScreen.ApplicationRegistration", "ReqGetScreen.ApplicationRegistration"},
        {"DevReqExtGetScreen.DeviceInformation", "ReqGetScreen.DeviceInformation"},
        {"DevReqExtGetScreen.Session", "ReqGetScreen.Session"},
        {"DevReqExtGetScreen.User", "ReqGetScreen.User"},
        {"DevReqExtGetScreen.EventInfo", "ReqGetScreen.EventInfo"},
        {"DevReqExtGetScreen.Langcode", "ReqGetScreen.Langcode"}
      };
      #endregion

      // The output is new on each call, so nothing from an earlier screen request can reach it
      // through this method.
      ReqSdkIFParameter output = new ReqSdkIFParameter();    //出力用

      //コピー
      new CopyValue().CopyTo(false, MemberList, input, output);

      return output;
    }

    /// <summary>MESSAGEへの型変換</summary>
    /// <param name="input">入力元</param>
    /// <returns>メッセージ</returns>
    public static DevResExtGetScreen ToResMessage(ResSdkIFParameter input)
    {
      #region コピーペアの定義
      //1行目：入力元の親オブジェクト名(SequenceScanLibraryAPI)
      //2行目：入力元のクラス名(ResGetScreen)
      //3行目：出力先の親オブジェクト名(MessageScanBrowserV4_8LibraryAPI)
      //4行目：出力先のクラス名(DevResExtGetScreen)
      string[,] MemberList = {
        {"DevResExtGetScreen.Result", "ResGetScreen.Result"},
        {"DevResExtGetScreen.Screen", "ResGetScreen.Screen"}
      };
      #endregion

      // Screen appears in both tables: it comes in as part of the request and goes back out as
      // part of the response. The flag is true to match the output-first column order.
      DevResExtGetScreen output = new DevResExtGetScreen();    //出力用

      //コピー
      new CopyValue().CopyTo(true, MemberList, input, output);

      return output;
    }
  }
}
