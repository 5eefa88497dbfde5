/*
 * Converts the SDK's CommonLibrarySetting into the message library's CommonLibrarySetting, copying
 * LogInfo and CheckDataInfo into a new object through CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.CommonLibrarySettingNS;
using MessageSdkIFParameter = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.CommonLibrarySettingNS.CommonLibrarySetting;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_8.Convert
{
  class InitCommonLibrarySettingParameter
  {
    /// <summary>コンストラクタ</summary>
    public InitCommonLibrarySettingParameter()
    {

    }

    /// <summary>MESSAGEリクエストIFへの型変換</summary>
    /// <param name="input">入力元</param>
    /// <returns>MESSAGEリクエストIF</returns>
    public static MessageSdkIFParameter ToMessage(CommonLibrarySetting input)
    {
      #region コピーペアの定義
      //1行目：入力元のクラス名(CommonLibrarySetting)
      //2行目：出力先のクラス名(MessageSdkIFParameter.CommonLibrarySetting)
      string[,] MemberList = {
        {"CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo"},
        {"CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo"},
      };
      #endregion

      // Both types share the class name CommonLibrarySetting, so each row has the same text in
      // both columns and only the alias tells the types apart. The flag is true, as in the other
      // conversions toward the message library.
      MessageSdkIFParameter output = new MessageSdkIFParameter();    //出力用

      //コピー
      new CopyValue().CopyTo(true, MemberList, input, output);

      return output;
    }
  }
}
