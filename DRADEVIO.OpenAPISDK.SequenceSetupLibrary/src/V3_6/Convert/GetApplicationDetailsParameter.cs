/*
 * Converts application-details messages. ToReqMessage is a plain table copy. ToResSdkIF does a
 * table copy and then merges a second input: an array of custom-control responses whose
 * ControlList values go, by matching index, into
 * DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting. A single CopyValue instance serves
 * both the table copy and the per-entry AToB calls. Any AToB failure raises
 * InvalidOperationException instead of returning a partial result. The aliases ControlList and
 * SdkControlList both name the same SDK ControlList type.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetCustomControlNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS;
using CustomSetting = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting;
using ControlList = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList;
using SdkControlList = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert
{
	/// <summary>
	/// メッセージ I/Fの変換処理を行います。
	/// </summary>
	internal class GetApplicationDetailsParameter
	{
		#region コンストラクタ
		/// <summary>
		/// コンストラクタ
		/// </summary>
		private GetApplicationDetailsParameter()
		{
		}
		#endregion

		#region Message変換
		/// <summary>
		/// メッセージI/Fに変換する。
		/// </summary>
		/// <param name="input">アプリケーション登録詳細情報取得要求情報</param>
		/// <returns>アプリケーション登録詳細情報取得要求情報</returns>
		public static AppReqExtGetApplicationDetails ToReqMessage(ReqGetApplicationDetails input)
{
	// The request carries only ApplicationRegistration.
	string[,] ParameterTable = {
			{ "AppReqExtGetApplicationDetails.ApplicationRegistration", "ReqGetApplicationDetails.ApplicationRegistration" },
		};

	var outMessage = new AppReqExtGetApplicationDetails();
	// bInFlg true marks the request direction.
	new CopyValue().CopyTo(bInFlg: true, ParameterTable, input, outMessage);

	return outMessage;
}
		#endregion

		#region SDK_IF変換
		/// <summary>
		/// SDK_IFに変換する
		/// </summary>
		/// <param name="input">アプリケーション登録詳細情報取得応答情報</param>
		/// <returns>アプリケーション登録詳細情報取得応答情報</returns>
		public static ResGetApplicationDetails ToResSdkIF(AppResExtGetApplicationDetails input, AppResExtGetCustomControl[] input2)
		{
			// The response table copies three properties. The custom-control data from input2 is
			// not in this table; it is merged by hand after the copy.
			string[,] ParameterTable = {
					{ "AppResExtGetApplicationDetails.ApplicationRegistration", "ResGetApplicationDetails.ApplicationRegistration" },
					{ "AppResExtGetApplicationDetails.DetailSetting", "ResGetApplicationDetails.DetailSetting" },
					{ "AppResExtGetApplicationDetails.LicenseInfo", "ResGetApplicationDetails.LicenseInfo" },
				};

			var outMessage = new ResGetApplicationDetails();
			// The instance is kept in a variable, unlike the other converters, because the input2
			// loop reuses it for AToB and sets bOutFlg2 on it.
			var copyValue = new CopyValue();
			copyValue.CopyTo(bInFlg: false, ParameterTable, input, outMessage);
			// When input2 is null, the result is exactly what the table copy produced.
			if (input2 != null)
{
	// CustomSetting
	if (outMessage.DetailSetting == null)
	{
		outMessage.DetailSetting = new DetailSetting();
	}
	if (outMessage.DetailSetting.Scan == null)
	{
		outMessage.DetailSetting.Scan = new Scan();
	}
	if (outMessage.DetailSetting.Scan.TypeS == null)
	{
		outMessage.DetailSetting.Scan.TypeS = new TypeS();
	}
	if (outMessage.DetailSetting.Scan.TypeS.CustomSettingList == null)
	{
		outMessage.DetailSetting.Scan.TypeS.CustomSettingList = new CustomSettingList();
	}

	// アプリカスタムボタン情報
	for (int i = 0; outMessage.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null && i < outMessage.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length && i < input2.Length; i++)
	{
		// A null input2 entry, or one without a ControlList, is skipped, and the CustomSetting at
		// that index is left untouched.
		if (!(input2[i] is null) && !(input2[i].ControlList is null))
		{
			if (outMessage.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] == null)
			{
				// A null slot inside the array is filled so that its ControlList can be assigned.
				outMessage.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] = new CustomSetting();
			}
			// Any ControlList already copied into this entry is replaced by a new empty one, which
			// serves as the AToB target.
			outMessage.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList = new SdkControlList();

			// The flag is set on the shared instance before each AToB call. It is never reset in
			// this method, so it stays true for the rest of the loop.
			copyValue.bOutFlg2 = true;
			object srcobj = input2[i].ControlList;
			// The values are held as object because AToB takes the target by ref as object and may
			// replace the reference.
			object dstobj = outMessage.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
			// A false return stops the whole conversion with an exception, and entries already
			// processed are discarded with outMessage.
			if (copyValue.AToB(srcobj, ref dstobj) == false)
			{
				// エラー
				throw new InvalidOperationException("AToB Error");
			}
			// The cast requires that dstobj is still an SdkControlList after AToB; otherwise it
			// throws InvalidCastException. The entry then receives the Clone of that result, not
			// the object built at 398.
			outMessage.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList = ((SdkControlList)dstobj).Clone();

		}
	}

}

			// On this path every processed index has a ControlList produced by AToB, and any other
			// CustomSetting entries keep the values from the table copy.
			return outMessage;
		}
		#endregion
	}
}
