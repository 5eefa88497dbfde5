/*
 * Converts the SDK common-library settings into the message-library settings type by copying
 * LogInfo and CheckDataInfo with bInFlg true. Unlike most converters, this class is created with a
 * public constructor, and its name table is an instance field, so a caller must create an instance
 * before calling ToMessage.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.CommonLibrarySettingNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert
{
	/// <summary>
	/// メッセージ I/Fの変換処理を行います。
	/// </summary>
	internal class InitCommonLibrarySettingParameter
	{
		/// <summary>
		/// 変換時のパラメータ定義
		/// </summary>
		private string[,] ParameterTable = {
						{ "CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo"},
						{ "CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo"},
					};
		#region コンストラクタ
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public InitCommonLibrarySettingParameter()
		{
		}
		#endregion

		#region Message変換
		/// <summary>
		/// メッセージI/Fに変換する。
		/// </summary>
		/// <param name="input">共通ライブラリ設定情報</param>
		/// <returns>共通ライブラリ設定情報</returns>
		public CommonLibrarySetting ToMessage(
			SequenceSetupLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
		{
			// The table is an instance field set by its initializer, so it is ready as soon as the
			// constructor returns.
			var outMessage = new CommonLibrarySetting();
			// Both types are named CommonLibrarySetting but live in different namespaces, which is
			// why both table columns read the same.
			new CopyValue().CopyTo(bInFlg: true, ParameterTable, input, outMessage);

			return outMessage;
		}

		#endregion
	}
}
