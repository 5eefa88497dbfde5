/*
 * Builds a new custom-application-setting message from a request. It passes CopyValue.CopyTo a
 * one-row path table that pairs the output AppButton with the input AppButton.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using MsReq1 = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomApplicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Convert
{
  internal class SetCustomApplicationSettingParameter
  {
    private SetCustomApplicationSettingParameter() { }

    public static MsReq1.AppReqExtSetCustomApplicationSetting ToReqMessage(ReqSetCustomApplicationSetting input)
    {
      //マッピングファイル
      string[,] cMapping = 
      {
        {"AppReqExtSetCustomApplicationSetting.AppButton"                            , "ReqSetCustomApplicationSetting.AppButton"},
 
      };

      // Each call creates a fresh output, so results from separate calls never share one object.
      MsReq1.AppReqExtSetCustomApplicationSetting output = new MsReq1.AppReqExtSetCustomApplicationSetting();

      new CopyValue().CopyTo(true, cMapping, input, output);

      return output;
    }
  }
}
