/*
 * Converts a screen-change request from the SequenceScan interface into the MessageScan request
 * type. It builds a new output object and copies three named fields into it, using a path table
 * handed to CopyValue.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppReqExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_5.Convert
{
	/// <summary>
	/// 画面表示命令のパラメータをMessageScanのインターフェースの型に変換を行うクラスです。
	/// </summary>
	internal class ChangeScreenParameter
	{
		#region コンストラクタ
		/// <summary>
		/// コンストラクタ
		/// </summary>
		private ChangeScreenParameter()
		{
		}
		#endregion

		#region ToReqMessage
		/// <summary>
		/// 画面表示命令のReqをMessageScanのインターフェースの型に変換を行う
		/// </summary>
		/// <param name="input">変換元(SequenceScanのインターフェース)</param>
		/// <returns>返却値(MessageScanのインターフェース)</returns>
		public static AppReqExtChangeScreen ToReqMessage(ReqChangeScreen input)
		{
			#region マッピング
			// Each row pairs the MessageScan path to fill with the SequenceScan path it is read
			// from. Only these three fields are named for copying, so a new field on either type
			// needs its own row here.
			string[,] mapping = new string[,]
			{
				//MessageScan項目名(送信),SequenceScan項目名(受信)
				//* ApplicationRegistration
				{"AppReqExtChangeScreen.ApplicationRegistration", "ReqChangeScreen.ApplicationRegistration"},

					//* Screen
					{"AppReqExtChangeScreen.Screen", "ReqChangeScreen.Screen"},
                    
					//* OptionalMessageInfo
					{"AppReqExtChangeScreen.OptionalMessageInfo","ReqChangeScreen.OptionalMessageInfo"}
            };
			#endregion

			// A new output is created on each call, so callers never share a result object.
			AppReqExtChangeScreen output = new AppReqExtChangeScreen();

			//* mappingの内容を使用して要素コピー
			new CopyValue().CopyTo(true,mapping, input, output);

			return output;
		}
		#endregion
	}
}
