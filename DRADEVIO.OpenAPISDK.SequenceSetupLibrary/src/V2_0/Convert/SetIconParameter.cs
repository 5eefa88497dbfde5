/*
 * Turns an icon request into a new icon message. Six named paths are copied through
 * CopyValue.CopyTo from a path table, and then FileStream is set by hand.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using MsReq1 = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetIconNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Convert
{
  internal class SetIconParameter
  {
    private SetIconParameter() { }

    public static MsReq1.AppReqExtSetIcon ToReqMessage(ReqSetIcon input)
    {
      //マッピングファイル
      string[,] cMapping = 
      {
        {"AppReqExtSetIcon.ApplicationRegistration" , "ReqSetIcon.ApplicationRegistration"},
        {"AppReqExtSetIcon.IconType" , "ReqSetIcon.IconType"},
        {"AppReqExtSetIcon.ApplicationLogoIcon" , "ReqSetIcon.ApplicationLogoIcon"},
        {"AppReqExtSetIcon.CommonIcon" , "ReqSetIcon.CommonIcon"},
        { "AppReqExtSetIcon.FileName" , "ReqSetIcon.FileName"},
        {"AppReqExtSetIcon.theSignedForm" , "ReqSetIcon.theSignedForm"},
      };

      MsReq1.AppReqExtSetIcon output = new MsReq1.AppReqExtSetIcon();

      new CopyValue().CopyTo(true, cMapping, input, output);
      // FileStream has no row in the table, so it is assigned directly after the table-driven
      // copy.
      output.FileStream = input.FileStream;

      return output;
    }
  }
}
