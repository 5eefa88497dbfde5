/*
 * Converts the SDK's DeviceCommunicationSetting into the message library's type of the same name.
 * ToMessage first lets CopyValue.CopyTo copy the send, receive and function-version settings. It
 * then sets SslProtocolType on the send and receive settings by explicit cast, so the cast steps
 * must run after the copy.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceCommunicationSettingNS;
using MessageSdkIFParameter = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_8.Convert
{
  class InitDeviceCommunicationSettingParameter
  {
    /// <summary>コンストラクタ</summary>
    public InitDeviceCommunicationSettingParameter()
    {

    }

    /// <summary>MESSAGEリクエストIFへの型変換</summary>
    /// <param name="input">入力元</param>
    /// <returns>MESSAGEリクエストIF</returns>
    public static MessageSdkIFParameter ToMessage(DeviceCommunicationSetting input)
    {
      #region コピーペアの定義
      //1行目：入力元のクラス名(DeviceCommunicationSetting)
      //2行目：出力先のクラス名(MessageSdkIFParameter)
      string[,] MemberList = {
        {"DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting"},
        {"DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting"},
        {"DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting"}
        };
      #endregion

      MessageSdkIFParameter output = new MessageSdkIFParameter();    //出力用

      //コピー
      new CopyValue().CopyTo(true, MemberList, input, output);

      //CopyValueでコピーできないプロパティを変換する
      if (input.SendSetting != null)
      {
        // This line writes through output.SendSetting, so that object must exist after the copy
        // whenever input.SendSetting is non-null. The cast converts between the two libraries'
        // SslProtocolType types; if both are enums, it maps by numeric value, so their members
        // must line up.
        output.SendSetting.SslProtocolType = (MessageScanBrowser3_6Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
      }
      if (input.ReceiveSetting != null)
      {
        // The same rule holds for the receive side: output.ReceiveSetting must already be set by
        // the copy above.
        output.ReceiveSetting.SslProtocolType = (MessageScanBrowser3_6Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
      }

      return output;
    }
  }
}
