/*
 * Converts confirm messages between the SDK types and the lower-layer extended confirm types in
 * both directions. Each method creates an empty output object and hands CopyValue.CopyTo a table
 * of member-path pairs. ToReqMessage maps ReqConfirm to AppReqExtConfirm, and ToResSdkIF maps
 * AppResExtConfirm back to ResConfirm.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppResExtConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_1.Convert
{
	class ConfirmParameter
	{
		/// <summary>
		/// Each row pairs a lower-layer member path with its matching SDK member path, and CopyTo
		/// receives the table unchanged.
		/// </summary>
		private string[,] m_ReqParameterTable ={
											{"AppReqExtConfirm.Session","ReqConfirm.Session"},
											{"AppReqExtConfirm.ApplicationRegistration","ReqConfirm.ApplicationRegistration"},
											{"AppReqExtConfirm.Item","ReqConfirmNS.Item"}

										};

		private string[,] m_ResParameterTable ={
											{"AppResExtConfirm.Result","ResConfirm.Result"},
											{"AppResExtConfirm.Item","ResConfirm.Item"}

										};
		/// <summary>
		/// CopyValue設定クラス
		/// </summary>
		public ConfirmParameter()
		{
		}


		
		/// <summary>
		/// SDKIFを下位IFに変換します。
		/// </summary>
		/// <param name="input"></param>
		/// <returns></returns>
		public AppReqExtConfirm ToReqMessage(ReqConfirm input)
		{
			AppReqExtConfirm output = new AppReqExtConfirm();
			
			//パラメータコピー
			CopyValue wkCV = new CopyValue();
			// Passes true here but false in ToResSdkIF, so this flag is the only argument that
			// sets the two conversions apart apart from the table and objects.
			wkCV.CopyTo(true, m_ReqParameterTable, input, output);

			//戻り値
			return output;
		}

		/// <summary>
		/// 下位IFをSDKIFに変換します。
		/// </summary>
		/// <param name="input"></param>
		/// <returns></returns>
		public ResConfirm ToResSdkIF(AppResExtConfirm input)
		{
			ResConfirm output = new ResConfirm();

			//パラメータコピー
			CopyValue wkCow = new CopyValue();
			// Uses the same row layout as the request table, with the lower-layer path first.
			wkCow.CopyTo(false, m_ResParameterTable, input, output);

			//戻り値
			return output;
		}
	}
}
