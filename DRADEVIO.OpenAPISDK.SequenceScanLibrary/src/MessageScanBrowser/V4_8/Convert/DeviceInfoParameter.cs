/*
 * Converts the message scan browser library's device-information response into the SDK's
 * DeviceInfo type, in one direction only. ToResSdkIF builds a table of fifteen member-path pairs.
 * It creates an empty DeviceInfo and passes the table, the input and the new object to
 * CopyValue.CopyTo, which does the copying. Nothing is stored between calls, and each call returns
 * a new object.
 */
using System;
using System.Collections.Generic;

using ApiDeviceInfoParameter = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo;
using ResSdkIFParameter = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceInfoNS.DeviceInfo;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_8.Convert
{
  /// <summary>
  /// It has no access modifier, so it is internal to the assembly. It has no fields, and its work
  /// is done by the static method.
  /// </summary>
  class DeviceInfoParameter
  {
    /// <summary>コンストラクタ</summary>
    public DeviceInfoParameter()
    {

    }

    /// <summary>SDKリクエストIFへの型変換</summary>
    /// <param name="input">入力元</param>
    /// <returns>SDKリクエストIF</returns>
    public static ResSdkIFParameter ToResSdkIF(ApiDeviceInfoParameter input)
    {
      #region コピーペアの定義
      //1行目：入力元の親オブジェクト名(messageAPI)
      //2行目：入力元のclass名(AppResExtGetDeviceInfo)
      //3行目：出力先の親オブジェクト名(response)
      //4行目：出力先のclass名(DeviceInfo)
      string[,] MemberList = {
        {"AppResExtGetDeviceInfo.DeviceInformation", "DeviceInfo.DeviceInformation"},
        {"AppResExtGetDeviceInfo.ScannerInformation", "DeviceInfo.ScannerInformation"},
        {"AppResExtGetDeviceInfo.OpenAPIInformation", "DeviceInfo.OpenAPIInformation"},
        {"AppResExtGetDeviceInfo.AuthenticationInformation", "DeviceInfo.AuthenticationInformation"},
        {"AppResExtGetDeviceInfo.PanelInformation", "DeviceInfo.PanelInformation"},
        {"AppResExtGetDeviceInfo.NetworkInformation", "DeviceInfo.NetworkInformation"},
        {"AppResExtGetDeviceInfo.ScanFunctionInformation", "DeviceInfo.ScanFunctionInformation"},
        {"AppResExtGetDeviceInfo.UserContact", "DeviceInfo.UserContact"},
        {"AppResExtGetDeviceInfo.SupportFunction", "DeviceInfo.SupportFunction"},
        {"AppResExtGetDeviceInfo.HDD", "DeviceInfo.HDD"},
        {"AppResExtGetDeviceInfo.AuthenticationDeviceList", "DeviceInfo.AuthenticationDeviceList"},
        {"AppResExtGetDeviceInfo.Capability", "DeviceInfo.Capability"},
        {"AppResExtGetDeviceInfo.PrintFunctionInformation", "DeviceInfo.PrintFunctionInformation"},
        {"AppResExtGetDeviceInfo.InputStringLimitation", "DeviceInfo.InputStringLimitation"},
        {"AppResExtGetDeviceInfo.JobLogInformation", "DeviceInfo.JobLogInformation"}
      };
      #endregion
      // Each call creates a new output, so callers never share a result. The compiler does not
      // check the path strings in the table, so renaming a property on either type means editing
      // the matching row by hand.
      ResSdkIFParameter output = new ResSdkIFParameter();
      //コピー
      new CopyValue().CopyTo(false, MemberList, input, output);

      return output;
    }
  }
}
