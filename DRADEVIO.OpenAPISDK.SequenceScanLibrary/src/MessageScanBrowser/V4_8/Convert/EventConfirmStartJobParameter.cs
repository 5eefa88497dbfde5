/*
 * Translates confirm-start-job exchanges between the device message types and the SDK types.
 * ToReqSdkIF copies five members, ending with Preview, from a DevReqExtConfirmStartJob into a new
 * ReqConfirmStartJob. ToResMessage copies Result and DisplayError from a ResConfirmStartJob into a
 * new DevResExtConfirmStartJob. All copying is handed to CopyValue.CopyTo through a table of
 * member-path pairs, and each call starts from a newly created target.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtConfirmStartJobNS;
using ReqSdkIFParameter = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmStartJobNS.ReqConfirmStartJob;
using ResSdkIFParameter = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmStartJobNS.ResConfirmStartJob;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_8.Convert
{
  /// <summary>
  /// The class holds only static conversions, and they never call the empty public constructor.
  /// </summary>
  internal class EventConfirmStartJobParameter
  {
    /// <summary>コンストラクタ</summary>
    public EventConfirmStartJobParameter()
    {

    }

    /// <summary>SDKリクエストIFへの型変換</summary>
    /// <param name="input">入力元</param>
    /// <returns>SDKリクエストIF</returns>
    public static ReqSdkIFParameter ToReqSdkIF(DevReqExtConfirmStartJob input)
    {
      #region コピーペアの定義
      //1行目：入力元の親オブジェクト名(MessageScanBrowserV4_8LibraryAPI)
      //2行目：入力元のクラス名(DevReqExtConfirmStartJob)
      //3行目：出力先の親オブジェクト名(SequenceScanLibraryAPI)
      //4行目：出力先のクラス名(ReqConfirmStartJob)
      string[,] MemberList = {
        {"DevReqExtConfirmStartJob.ApplicationRegistration", "ReqConfirmStartJob.ApplicationRegistration"},
        {"DevReqExtConfirmStartJob.DeviceInformation", "ReqConfirmStartJob.DeviceInformation"},
        {"DevReqExtConfirmStartJob.User", "ReqConfirmStartJob.User"},
        {"DevReqExtConfirmStartJob.Session", "ReqConfirmStartJob.Session"},
        {"DevReqExtConfirmStartJob.Preview", "ReqConfirmStartJob.Preview"}
      };
      #endregion

      // Each row pairs a source member with the same-named target member. The false flag matches a
      // first column that names the input type.
      ReqSdkIFParameter output = new ReqSdkIFParameter();    //出力用

      //コピー
      new CopyValue().CopyTo(false, MemberList, input, output);

      return output;
    }

    /// <summary>MESSAGEへの型変換</summary>
    /// <param name="input">入力元</param>
    /// <returns>メッセージ</returns>
    public static DevResExtConfirmStartJob ToResMessage(ResSdkIFParameter input)
    {
      #region コピーペアの定義
      //1行目：入力元の親オブジェクト名(SequenceScanLibraryAPI)
      //2行目：入力元のクラス名(ResConfirmStartJob)
      //3行目：出力先の親オブジェクト名(MessageScanBrowserV4_8LibraryAPI)
      //4行目：出力先のクラス名(DevResExtConfirmStartJob)
      string[,] MemberList = {
        {"DevResExtConfirmStartJob.Result", "ResConfirmStartJob.Result"},
        {"DevResExtConfirmStartJob.DisplayError", "ResConfirmStartJob.DisplayError"}
      };
      #endregion

      // Only Result and DisplayError are listed, so no other member of the response type is named
      // to the copy.
      DevResExtConfirmStartJob output = new DevResExtConfirmStartJob();    //出力用

      //コピー
      new CopyValue().CopyTo(true, MemberList, input, output);

      return output;
    }
  }
}
