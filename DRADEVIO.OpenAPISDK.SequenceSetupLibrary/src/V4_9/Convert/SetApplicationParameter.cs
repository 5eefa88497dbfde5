/*
 * Splits one SDK application-registration request into three message objects, all handed back
 * through ref parameters: the SetApplication message, the SetApplicationDetails message and an
 * array of SetCustomControl messages. The first two are created when the caller passes null and
 * are filled by CopyTo from one shared path table. The array is built element by element from the
 * scan custom settings, with CopyValue.AToB converting each control list.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    /// <summary>
    /// SetApplicationパラメータ変換クラス
    /// </summary>
    internal class SetApplicationParameter
    {
        /// <summary>
        /// SetApplicationパラメータ変換クラス
        /// </summary>
        private SetApplicationParameter()
        {
        }

        /// <summary>
        /// SetApplicationリクエストメッセージを作成します
        /// </summary>
        /// <param name="input">入力値</param>
        /// <param name="output">アプリケーション登録</param>
        /// <param name="output2">詳細設定</param>
        /// <param name="output3">カスタム制御配列</param>
        public static void ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS.ReqApplicationRegistration input, ref MessageSetup5_2Library.IF.AppReqExtSetApplicationNS.AppReqExtSetApplication output, ref MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails output2, ref MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[] output3)
		{
			string[,] ParameterTable = new string[,] {
					{ "AppReqExtSetApplication.RegistrationType", "ReqApplicationRegistration.RegistrationType" }
					, { "AppReqExtSetApplication.ApplicationRegistration", "ReqApplicationRegistration.ApplicationRegistration" }
					, { "AppReqExtSetApplication.SolutionKey", "ReqApplicationRegistration.SolutionKey" }
					, { "AppReqExtSetApplicationDetails.DetailSetting", "ReqApplicationRegistration.DetailSetting" }
					, { "AppReqExtSetCustomControl.ControlList", "ReqApplicationRegistration.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList" }
			};
			// Objects passed in by the caller are reused and filled in place; only null ones are
			// replaced.
			if (output == null)
			{
				output = new MessageSetup5_2Library.IF.AppReqExtSetApplicationNS.AppReqExtSetApplication();
			}
			if (output2 == null)
			{
				output2 = new MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails();
			}
			CopyValue copyValue = new CopyValue();
			// Both CopyTo calls receive the same table and the same CopyValue instance; the
			// table's rows name all three target message types.
			copyValue.CopyTo(true, ParameterTable, input, output);
			copyValue.CopyTo(true, ParameterTable, input, output2);
			// output3 is assigned only when the whole
			// DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting chain exists; otherwise the
			// caller's array is left unchanged.
			if (input.DetailSetting != null
				&& input.DetailSetting.Scan != null
				&& input.DetailSetting.Scan.TypeS != null
				&& input.DetailSetting.Scan.TypeS.CustomSettingList != null
				&& input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
			{
				// The array has one slot per custom setting. For example, three settings where the
				// second has no ControlList give [message, null, message].
				output3 = new MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
				for (int i = 0; i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
				{
					if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList != null)
					{
						output3[i] = new MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl();
						// The flag is set before each AToB call, matching the true flag passed to
						// CopyTo for this request.
						copyValue.bOutFlg = true;
						object targetPropertyObject_A = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
						// B starts as the new message's ControlList and is passed by ref, so AToB
						// can fill or replace it.
						object targetPropertyObject_B = output3[i].ControlList;
						if (!copyValue.AToB(targetPropertyObject_A, ref targetPropertyObject_B))
						{
							// A failed element aborts the whole call, by which time output and
							// output2 have already been filled.
							throw new InvalidOperationException("AToB Error");
						}
						// The converted object is cast back to the message ControlList type, and
						// its Clone is what the element keeps.
						output3[i].ControlList = ((MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.ControlList)targetPropertyObject_B).Clone();
					}
				}
			}
		}
    }
}
