using System;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppResExtConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_7.Convert
{
	/// <summary>
	/// パラメータのコンバート<BR>
	/// Parameter conversion
	/// </summary>
	internal class ConfirmParameter
	{
		/// <summary>
		/// デフォルトコンストラクタ<BR>
		/// Default constructor
		/// </summary>
		public ConfirmParameter(){}

		/// <summary>
		/// 上位レイヤーVer.3.7から下位レイヤー(MessageScan3_7)へ設定するための変換をおこなう<BR>
		/// Converts this parameter when setting it in MessageScan3.7 from upper layer Ver.3.7.
		/// </summary>
		/// <param name="input">上位レイヤー設定値<BR>Upper layer setting value</param>
		/// <returns>
		/// <para>下位レイヤー設定値</para>
		/// <para>this parameter</para>
		/// </returns>
		public static AppReqExtConfirm ToReqMessage(ReqConfirm input)
		{
			// Each row pairs a lower-layer (MessageScan3.7) property path in the first column with
			// an upper-layer path in the second. Only these three fields are copied into the
			// request.
			string[,] properties = {
				{"AppReqExtConfirm.Session",			"ReqConfirm.Session"},
				{"AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration"},
				{"AppReqExtConfirm.Item",				"ReqConfirmNS.Item"}
			};
			// A new object is built on every call, and no state is kept between conversions.
			AppReqExtConfirm output = new AppReqExtConfirm();

			CopyValue copyValue = new CopyValue();
			// Apart from the table, the boolean flag is the only thing separating this direction
			// from ToResSdkIF, which passes false. Both tables keep the lower-layer path first.
			copyValue.CopyTo(true, properties, input, output);

			return output;
		}

		/// <summary>
		/// 下位レイヤー(MessageScan3_7)から上位レイヤーVer.3.7へ設定するための変換をおこなう<BR>
		/// Convert this parameter to setting it in upper layer Ver.3.7 from MessageScan3.7.
		/// </summary>
		/// <param name="input">下位レイヤー設定値<BR>Lower layer setting value</param>
		/// <returns>
		/// <para>上位レイヤー設定値</para>
		/// <para>this parameter</para>
		/// </returns>
		public static ResConfirm ToResSdkIF(AppResExtConfirm input)
		{
			// Session and registration are not mapped back. Only Result and Item reach the upper
			// layer.
			string[,] properties = {
				{"AppResExtConfirm.Result",			"ResConfirm.Result"},
				{"AppResExtConfirm.Item", 			"ResConfirm.Item"}
			};
			ResConfirm output = new ResConfirm();

			CopyValue copyValue = new CopyValue();
			copyValue.CopyTo(false, properties, input, output);

			return output;
		}
	}
}
