/*
 * Converts an application registration request into three outgoing messages: the set-application
 * message, its details message, and one custom-control message per custom setting. The first two
 * are filled through one shared CopyValue from a path table that pairs each output path with an
 * input path. Control lists are then copied one setting at a time with AToB, and each result is
 * cloned into a new custom-control entry.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using MsReq = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationNS;
using MsReq2 = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Convert
{
  internal class SetApplicationParameter
  {
    private SetApplicationParameter() { }

    /// <summary>
    /// The outputs are passed by ref. output and output2 are created only when they are null.
    /// output3 is replaced only when the whole
    /// DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting chain is non-null; otherwise it
    /// keeps what the caller passed.
    /// </summary>
    public static void ToReqMessage(ReqApplicationRegistration input, ref MsReq.AppReqExtSetApplication output, ref DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails output2, ref MsReq2.AppReqExtSetCustomControl[] output3)
    {
      //マッピングファイル
      string[,] cMapping = 
      {
        { "AppReqExtSetApplication.RegistrationType"                                       , "ReqApplicationRegistration.RegistrationType"},
        { "AppReqExtSetApplication.ApplicationRegistration"                                , "ReqApplicationRegistration.ApplicationRegistration"},
        { "AppReqExtSetApplicationDetails.DetailSetting" , "ReqApplicationRegistration.DetailSetting"},
        {"AppReqExtSetCustomControl.ControlList" , "ReqApplicationRegistration.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList"},
 
      };

      if (output == null)
      {
        output = new MsReq.AppReqExtSetApplication();
      }

      if (output2 == null)
      {
        output2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails();
      }

      CopyValue cv = new CopyValue();

      // Both calls get the same table, which also holds the custom-control row.
      cv.CopyTo(true, cMapping, input, output);
      cv.CopyTo(true, cMapping, input, output2);

      if (input.DetailSetting != null && input.DetailSetting.Scan != null && input.DetailSetting.Scan.TypeS != null && input.DetailSetting.Scan.TypeS.CustomSettingList != null && input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
      {
        // The array length matches the number of custom settings, so indexes line up with the
        // input. A setting whose ControlList is null leaves a null slot. For example, three
        // settings where the second has no list give a length-3 array with index 1 null.
        output3 = new MsReq2.AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];

        for (int i = 0; i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
        {
          if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList != null)
          {
            output3[i] = new MsReq2.AppReqExtSetCustomControl();

            cv.bOutFlg = true;
            // The lists go through object locals because AToB takes its target as ref object.
            object inControlList = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
            object ControlList = output3[i].ControlList;
            if (!cv.AToB(inControlList, ref ControlList))
            {
              // A failed copy ends the conversion, and the caller's output3 already holds the
              // entries written so far.
              throw new InvalidOperationException("AToB Error");
            }
            // The cast requires AToB to return the message ControlList type.
            output3[i].ControlList = ((DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.ControlList)ControlList).Clone();
          }
        }
      }
    }
  }
}
