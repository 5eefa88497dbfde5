/*
 * Creates a language-data message from a request. It passes CopyValue.CopyTo a four-row path table
 * covering the specified language, the control list, the screen and the screen list.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using MsReq = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Convert
{
  internal class SetLanguageDataParameter
  {
    private SetLanguageDataParameter() { }

    public static MsReq.AppReqExtSetLanguageData ToReqMessage(ReqSetLanguageData input)
    {
      //マッピングファイル
      string[,] cMapping = 
      {
        {"AppReqExtSetLanguageData.SpecifiedLanguage" , "ReqSetLanguageData.SpecifiedLanguage"},
        {"AppReqExtSetLanguageData.ControlList" , "ReqSetLanguageData.ControlList"},
        {"AppReqExtSetLanguageData.Screen" , "ReqSetLanguageData.Screen"},
        {"AppReqExtSetLanguageData.ScreenList" , "ReqSetLanguageData.ScreenList"}
      };

      // The output is always new and is returned to the caller, which owns it from then on.
      MsReq.AppReqExtSetLanguageData output = new MsReq.AppReqExtSetLanguageData();

      new CopyValue().CopyTo(true, cMapping, input, output);

      return output;
    }
  }
}
