/*
 * Converts the application-details query and merges custom control data into the reply. The
 * request direction copies only ApplicationRegistration. The response direction first copies
 * registration, detail settings and license info from the main reply. Then, when an array of
 * custom-control replies is also given, it walks the scan custom settings and attaches each
 * control list by matching array position. The CopyValue instance used for the first copy is
 * reused for the control lists after its bOutFlg2 field is set.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_3.Convert
{
    internal class GetApplicationDetailsParameter
    {
        private GetApplicationDetailsParameter()
        {
        }

		public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS.ReqGetApplicationDetails input)
		{
			string[,] ArrExchange ={	{"AppReqExtGetApplicationDetails.ApplicationRegistration","ReqGetApplicationDetails.ApplicationRegistration"}	};

				DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails();
				CopyValue cv = new CopyValue();
				cv.CopyTo(true,ArrExchange,input, output);

				return output;
		}

		/// <summary>
		/// The input2 argument is optional; passing null returns just the table-copied response.
		/// </summary>
		public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationDetailsNS.AppResExtGetApplicationDetails input, DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetCustomControlNS.AppResExtGetCustomControl[] input2)
		{
			string[,] ArrExchange ={	{"AppResExtGetApplicationDetails.ApplicationRegistration","ResGetApplicationDetails.ApplicationRegistration"},
										{"AppResExtGetApplicationDetails.DetailSetting","ResGetApplicationDetails.DetailSetting"},
										{"AppResExtGetApplicationDetails.LicenseInfo","ResGetApplicationDetails.LicenseInfo"}	};

				DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails();
				CopyValue cv = new CopyValue();
				cv.CopyTo(false,ArrExchange,input, output);
				if (null != input2)
				{
					// Each missing level of DetailSetting.Scan.TypeS.CustomSettingList is created
					// in turn, so the loop below can reach CustomSetting without a null check at
					// every level.
					if (null == output.DetailSetting)
					{
						output.DetailSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.DetailSetting();
					}
					if (null == output.DetailSetting.Scan)
					{
						output.DetailSetting.Scan = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.Scan();
					}
					if (null == output.DetailSetting.Scan.TypeS)
					{
						output.DetailSetting.Scan.TypeS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.TypeS();
					}
					if (null == output.DetailSetting.Scan.TypeS.CustomSettingList)
					{
						output.DetailSetting.Scan.TypeS.CustomSettingList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.CustomSettingList();
					}
					// The count comes from the output's CustomSetting array, and input2 is read at
					// the same position. Control list i in input2 therefore belongs to custom
					// setting i; for example, input2[2] fills CustomSetting[2].
					for (int nIndex = 0; nIndex < output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; nIndex++)
					{
						// A null entry, or an entry without a ControlList, leaves that custom
						// setting as CopyTo produced it.
						if (null != input2[nIndex])
						{
							if (null != input2[nIndex].ControlList)
							{
								if (null == output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[nIndex])
								{
									output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[nIndex] =new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting();
								}
								// A new empty ControlList is placed first, so AToB gets a target
								// object of the right type to fill.
								output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[nIndex].ControlList = new ControlList();
								// The flag is set on the same CopyValue instance that ran CopyTo,
								// and nothing resets it, so it stays true for every later
								// iteration.
								cv.bOutFlg2 = true;
								object tmpInput = input2[nIndex].ControlList;
								object tmpOutput = output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[nIndex].ControlList;
								// AToB takes the target as an object by ref, so it may hand back a
								// different object. The result is therefore read from tmpOutput,
								// not from the ControlList assigned above.
								bool blRet = cv.AToB(tmpInput, ref tmpOutput);
								// A false result aborts the whole conversion with an exception, so
								// no partly merged response is returned.
								if (blRet == false)
								{
									throw new InvalidOperationException("AToB Error");
								}
								// The value written back is a Clone of what AToB produced, after a
								// cast to ControlList. That cast throws InvalidCastException if
								// tmpOutput holds another type.
								output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[nIndex].ControlList = ((ControlList)tmpOutput).Clone();
							}
						}
						
					}
				}
				return output;
		}

	}
}
