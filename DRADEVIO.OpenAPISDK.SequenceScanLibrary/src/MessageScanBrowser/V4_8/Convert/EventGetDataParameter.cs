/*
 * Translates get-data exchanges between the device message types and the SDK types. ToReqSdkIF
 * maps six members, including Screen and Langcode, from a DevReqExtGetData into a new ReqGetData.
 * ToResMessage maps Result, Type and OptionalMessageData from a ResGetData into a new
 * DevResExtGetData. Each method rebuilds its pair table on every call and passes it to
 * CopyValue.CopyTo with the source and a new target.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS;
using ReqSdkIFParameter = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS.ReqGetData;
using ResSdkIFParameter = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.ResGetData;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_8.Convert
{
  internal class EventGetDataParameter
  {
    /// <summary>コンストラクタ</summary>
    public EventGetDataParameter()
    {

    }

    /// <summary>SDKリクエストIFへの型変換</summary>
    /// <param name="input">入力元</param>
    /// <returns>SDKリクエストIF</returns>
    public static ReqSdkIFParameter ToReqSdkIF(DevReqExtGetData input)
    {
      #region コピーペアの定義
      //1行目：入力元の親オブジェクト名(MessageScanBrowserV4_8LibraryAPI)
      //2行目：入力元のクラス名(DevReqExtGetData)
      //3行目：出力先の親オブジェクト名(SequenceScanLibraryAPI)
      //4行目：出力先のクラス名(ReqGetData)
      string[,] MemberList = {
        {"DevReqExtGetData.ApplicationRegistration", "ReqGetData.ApplicationRegistration"},
        {"DevReqExtGetData.DeviceInformation", "ReqGetData.DeviceInformation"},
        {"DevReqExtGetData.Session", "ReqGetData.Session"},
        {"DevReqExtGetData.User", "ReqGetData.User"},
        {"DevReqExtGetData.Screen", "ReqGetData.Screen"},
        {"DevReqExtGetData.Langcode", "ReqGetData.Langcode"}
      };
      #endregion

      // False goes with a table whose first column names the input type. Keep the flag and the
      // column order in step, as the other conversions do.
      ReqSdkIFParameter output = new ReqSdkIFParameter();    //出力用

      //コピー
      new CopyValue().CopyTo(false, MemberList, input, output);

      return output;
    }

    /// <summary>MESSAGEへの型変換</summary>
    /// <param name="input">入力元</param>
    /// <returns>メッセージ</returns>
    public static DevResExtGetData ToResMessage(ResSdkIFParameter input)
    {
      #region コピーペアの定義
      //1行目：入力元の親オブジェクト名(SequenceScanLibraryAPI)
      //2行目：入力元のクラス名(ResGetData)
      //3行目：出力先の親オブジェクト名(MessageScanBrowserV4_8LibraryAPI)
      //4行目：出力先のクラス名(DevResExtGetData)
      string[,] MemberList = {
        {"DevResExtGetData.Result", "ResGetData.Result"},
        {"DevResExtGetData.Type", "ResGetData.Type"},
        {"DevResExtGetData.OptionalMessageData", "ResGetData.OptionalMessageData"}
      };
      #endregion

      // OptionalMessageData is passed by name like the other members. The compiler does not check
      // these strings, so renaming it on either type means changing this row too.
      DevResExtGetData output = new DevResExtGetData();    //出力用

      //コピー
      new CopyValue().CopyTo(true, MemberList, input, output);

      return output;
    }
  }
}
