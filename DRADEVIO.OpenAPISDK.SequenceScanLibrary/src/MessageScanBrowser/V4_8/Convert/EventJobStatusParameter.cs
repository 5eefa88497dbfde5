/*
 * Converts a job-status report from the device message type DevRptExtJobStatus into the SDK's
 * RptJobStatus, in one direction only. The single static method names five member pairs, ending
 * with JobInformation. It lets CopyValue.CopyTo copy them into a new report object.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevRptExtJobStatusNS;
using RptSdkIFParameter = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptJobStatusNS.RptJobStatus;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_8.Convert
{
  /// <summary>
  /// The class has only this one static conversion and no reverse method.
  /// </summary>
  internal class EventJobStatusParameter
  {
    /// <summary>コンストラクタ</summary>
    public EventJobStatusParameter()
    {

    }

    /// <summary>SDK通知IFへの型変換</summary>
    /// <param name="input">入力元</param>
    /// <returns>SDK通知IF</returns>
    public static RptSdkIFParameter ToRptSdkIF(DevRptExtJobStatus input)
    {
      #region コピーペアの定義
      //1行目：入力元の親オブジェクト名(MessageScanBrowserV4_8LibraryAPI)
      //2行目：入力元のクラス名(DevRptExtJobStatus)
      //3行目：出力先の親オブジェクト名(SequenceScanLibraryAPI)
      //4行目：出力先のクラス名(RptJobStatus)
      string[,] MemberList = {
        {"DevRptExtJobStatus.Session", "RptJobStatus.Session"},
        {"DevRptExtJobStatus.ApplicationRegistration", "RptJobStatus.ApplicationRegistration"},
        {"DevRptExtJobStatus.DeviceInformation", "RptJobStatus.DeviceInformation"},
        {"DevRptExtJobStatus.User", "RptJobStatus.User"},
        {"DevRptExtJobStatus.JobInformation", "RptJobStatus.JobInformation"}
      };
      #endregion

      RptSdkIFParameter output = new RptSdkIFParameter();    //出力用

      // The flag is false because the first column of the table names the input type, as in the
      // other input-first conversions.
      new CopyValue().CopyTo(false, MemberList, input, output);

      return output;
    }
  }
}
