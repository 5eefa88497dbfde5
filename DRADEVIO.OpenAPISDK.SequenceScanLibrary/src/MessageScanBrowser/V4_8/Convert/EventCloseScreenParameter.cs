/*
 * Translates close-screen exchanges. ToReqSdkIF turns a DevReqExtCloseScreen into a new
 * ReqCloseScreen using seven member pairs. ToResMessage turns a ResCloseScreen into a new
 * DevResExtCloseScreen using two pairs, Result and DisplayError. Each method only builds its pair
 * table and an empty target, and relies on CopyValue.CopyTo to move the values. The class holds no
 * state.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtCloseScreenNS;
using ReqSdkIFParameter = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqCloseScreenNS.ReqCloseScreen;
using ResSdkIFParameter = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResCloseScreenNS.ResCloseScreen;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_8.Convert
{
  /// <summary>
  /// The class has only static conversions, and the constructor is empty.
  /// </summary>
  internal class EventCloseScreenParameter
  {
    /// <summary>コンストラクタ</summary>
    public EventCloseScreenParameter()
    {

    }

    /// <summary>SDKリクエストIFへの型変換</summary>
    /// <param name="input">入力元</param>
    /// <returns>SDKリクエストIF</returns>
    public static ReqSdkIFParameter ToReqSdkIF(DevReqExtCloseScreen input)
    {
      #region コピーペアの定義
      //1行目：入力元の親オブジェクト名(MessageScanBrowserV4_8LibraryAPI)
      //2行目：入力元のクラス名(DevReqExtCloseScreen)
      //3行目：出力先の親オブジェクト名(SequenceScanLibraryAPI)
      //4行目：出力先のクラス名(ReqCloseScreen)
      string[,] MemberList = {
        {"DevReqExtCloseScreen.ApplicationRegistration", "ReqCloseScreen.ApplicationRegistration"},
        {"DevReqExtCloseScreen.DeviceInformation", "ReqCloseScreen.DeviceInformation"},
        {"DevReqExtCloseScreen.User", "ReqCloseScreen.User"},
        {"DevReqExtCloseScreen.Session", "ReqCloseScreen.Session"},
        {"DevReqExtCloseScreen.ScanSetting", "ReqCloseScreen.ScanSetting"},
        {"DevReqExtCloseScreen.Screen", "ReqCloseScreen.Screen"},
        {"DevReqExtCloseScreen.BoxSetting", "ReqCloseScreen.BoxSetting"}
      };
      #endregion

      // The pairs are plain strings that the compiler does not check, so a renamed property needs
      // its row updated by hand.
      ReqSdkIFParameter output = new ReqSdkIFParameter();    //出力用

      //コピー
      new CopyValue().CopyTo(false, MemberList, input, output);

      return output;
    }

    /// <summary>MESSAGEへの型変換</summary>
    /// <param name="input">入力元</param>
    /// <returns>メッセージ</returns>
    public static DevResExtCloseScreen ToResMessage(ResSdkIFParameter input)
    {
      #region コピーペアの定義
      //1行目：入力元の親オブジェクト名(SequenceScanLibraryAPI)
      //2行目：入力元のクラス名(ResCloseScreen)
      //3行目：出力先の親オブジェクト名(MessageScanBrowserV4_8LibraryAPI)
      //4行目：出力先のクラス名(DevResExtCloseScreen)
      string[,] MemberList = {
        {"DevResExtCloseScreen.Result", "ResCloseScreen.Result"},
        {"DevResExtCloseScreen.DisplayError", "ResCloseScreen.DisplayError"}
      };
      #endregion

      // The flag is true because the first column names the output type, the reverse of the
      // request table above.
      DevResExtCloseScreen output = new DevResExtCloseScreen();    //出力用

      //コピー
      new CopyValue().CopyTo(true, MemberList, input, output);

      return output;
    }
  }
}
