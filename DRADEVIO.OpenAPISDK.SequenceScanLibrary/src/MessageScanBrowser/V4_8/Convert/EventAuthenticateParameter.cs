/*
 * Translates authentication messages between the message scan browser library types and the SDK's
 * request and response types. ToReqSdkIF maps an incoming DevReqExtAuthenticate onto a new
 * ReqAuthenticate. ToResMessage maps a ResAuthenticate back onto a new DevResExtAuthenticate. Both
 * methods describe the mapping as a two-column table of member paths and leave the copying to
 * CopyValue.CopyTo. Neither keeps state, so they can be called in any order.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtAuthenticateNS;
using ReqSdkIFParameter = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS.ReqAuthenticate;
using ResSdkIFParameter = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS.ResAuthenticate;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_8.Convert
{
  /// <summary>
  /// The static methods never use the empty public constructor, and instances carry no fields.
  /// </summary>
  internal class EventAuthenticateParameter
  {
    /// <summary>コンストラクタ</summary>
    public EventAuthenticateParameter()
    {

    }

    /// <summary>SDKリクエストIFへの型変換</summary>
    /// <param name="input">入力元</param>
    /// <returns>SDKリクエストIF</returns>
    public static ReqSdkIFParameter ToReqSdkIF(DevReqExtAuthenticate input)
    {
      #region コピーペアの定義
      //1行目：入力元の親オブジェクト名(MessageScanBrowserV4_8LibraryAPI)
      //2行目：入力元のクラス名(DevReqExtAuthenticate)
      //3行目：出力先の親オブジェクト名(SequenceScanLibraryAPI)
      //4行目：出力先のクラス名(ReqAuthenticate)
      string[,] MemberList = {
        {"DevReqExtAuthenticate.Session", "ReqAuthenticate.Session"},
        {"DevReqExtAuthenticate.ApplicationRegistration", "ReqAuthenticate.ApplicationRegistration"},
        {"DevReqExtAuthenticate.DeviceInformation", "ReqAuthenticate.DeviceInformation"},
        {"DevReqExtAuthenticate.User", "ReqAuthenticate.User"},
        {"DevReqExtAuthenticate.LoginInfo", "ReqAuthenticate.LoginInfo"},
        {"DevReqExtAuthenticate.AuthenticationType", "ReqAuthenticate.AuthenticationType"}
      };
      #endregion

      // Here the first column names the input type and CopyTo gets false. In ToResMessage the
      // first column names the output type and CopyTo gets true. Across these files the flag goes
      // with the column order, so change both together.
      ReqSdkIFParameter output = new ReqSdkIFParameter();    //出力用

      //コピー
      new CopyValue().CopyTo(false, MemberList, input, output);

      return output;
    }

    /// <summary>MESSAGEへの型変換</summary>
    /// <param name="input">入力元</param>
    /// <returns>メッセージ</returns>
    public static DevResExtAuthenticate ToResMessage(ResSdkIFParameter input)
    {
      #region コピーペアの定義
      //1行目：入力元の親オブジェクト名(SequenceScanLibraryAPI)
      //2行目：入力元のクラス名(ResAuthenticate)
      //3行目：出力先の親オブジェクト名(MessageScanBrowserV4_8LibraryAPI)
      //4行目：出力先のクラス名(DevResExtAuthenticate)
      string[,] MemberList = {
        {"DevResExtAuthenticate.Result", "ResAuthenticate.Result"},
        {"DevResExtAuthenticate.User", "ResAuthenticate.User"},
        {"DevResExtAuthenticate.Track", "ResAuthenticate.Track"},
        {"DevResExtAuthenticate.Message", "ResAuthenticate.Message"},
        {"DevResExtAuthenticate.UserInformation", "ResAuthenticate.UserInformation"},
        {"DevResExtAuthenticate.RequestInfo", "ResAuthenticate.RequestInfo"},
        {"DevResExtAuthenticate.GUID", "ResAuthenticate.GUID"}
      };
      #endregion

      // Only the seven listed members are named to CopyTo. A member added to either type is not
      // passed to the copy until a row is added for it.
      DevResExtAuthenticate output = new DevResExtAuthenticate();    //出力用

      //コピー
      new CopyValue().CopyTo(true, MemberList, input, output);

      return output;
    }
  }

}
