/*
 * Converts a device-setting request into a new device-setting message. It passes CopyValue.CopyTo
 * a table of seven rows, each pairing a path on the output type with a path of the same name on
 * the request: SettingType, logout, screen saver, default panel, job log, fax and preview
 * settings.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using MsReq = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Convert
{
  internal class SetDeviceSettingParameter
  {
    private SetDeviceSettingParameter() { }

    /// <summary>
    /// Only the paths listed in the table are handed to CopyTo. A new request member stays out of
    /// the message until a row for it is added here.
    /// </summary>
    public static MsReq.AppReqExtSetDeviceSetting ToReqMessage(ReqSetDeviceSetting input)
    {
      //マッピングファイル
      string[,] cMapping = 
      {
        {"AppReqExtSetDeviceSetting.SettingType" , "ReqSetDeviceSetting.SettingType"},
        {"AppReqExtSetDeviceSetting.LogoutSetting" , "ReqSetDeviceSetting.LogoutSetting"},
        {"AppReqExtSetDeviceSetting.ScreenSaverSetting" , "ReqSetDeviceSetting.ScreenSaverSetting"},
        {"AppReqExtSetDeviceSetting.DefaultPanelSetting" , "ReqSetDeviceSetting.DefaultPanelSetting"},
        {"AppReqExtSetDeviceSetting.JobLog" , "ReqSetDeviceSetting.JobLog"},
        {"AppReqExtSetDeviceSetting.FaxSetting" , "ReqSetDeviceSetting.FaxSetting"},
        {"AppReqExtSetDeviceSetting.PreviewSetting" , "ReqSetDeviceSetting.PreviewSetting"}
      };

      MsReq.AppReqExtSetDeviceSetting output= new MsReq.AppReqExtSetDeviceSetting();

      new CopyValue().CopyTo(true, cMapping, input, output);

      return output;
    }
  }
}
