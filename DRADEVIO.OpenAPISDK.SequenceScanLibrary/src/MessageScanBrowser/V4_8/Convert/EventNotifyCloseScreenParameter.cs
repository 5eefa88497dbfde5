/*
 * Converts a close-screen notification, DevRptExtNotifyCloseScreen, into the SDK's
 * RptNotifyCloseScreen, in one direction only. Four member pairs, ending with CloseInfo, are
 * passed to CopyValue.CopyTo with the input and a new report object. The class keeps no state and
 * has no reverse conversion.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevRptExtNotifyCloseScreenNS;
using RptSdkIFParameter = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_8.Convert
{
  internal class EventNotifyCloseScreenParameter
  {
    /// <summary>コンストラクタ</summary>
    public EventNotifyCloseScreenParameter()
    {

    }

    /// <summary>SDK通知IFへの型変換</summary>
    /// <param name="input">入力元</param>
    /// <returns>SDK通知IF</returns>
    public static RptSdkIFParameter ToRptSdkIF(DevRptExtNotifyCloseScreen input)
    {
      #region コピーペアの定義
      //1行目：入力元の親オブジェクト名(MessageScanBrowserV4_8LibraryAPI)
      //2行目：入力元のクラス名(DevRptExtNotifyCloseScreen)
      //3行目：出力先の親オブジェクト名(SequenceScanLibraryAPI)
      //4行目：出力先のクラス名(RptNotifyCloseScreen)
      string[,] MemberList = {
        {"DevRptExtNotifyCloseScreen.ApplicationRegistration", "RptNotifyCloseScreen.ApplicationRegistration"},
        {"DevRptExtNotifyCloseScreen.DeviceInformation", "RptNotifyCloseScreen.DeviceInformation"},
        {"DevRptExtNotifyCloseScreen.User", "RptNotifyCloseScreen.User"},
        {"DevRptExtNotifyCloseScreen.CloseInfo", "RptNotifyCloseScreen.CloseInfo"}
      };
      #endregion

      RptSdkIFParameter output = new RptSdkIFParameter();    //出力用

      // The input-first column order goes with the false flag. A new member on either type needs
      // its own row, since the compiler does not check these strings.
      new CopyValue().CopyTo(false, MemberList, input, output);

      return output;
    }
  }
}
