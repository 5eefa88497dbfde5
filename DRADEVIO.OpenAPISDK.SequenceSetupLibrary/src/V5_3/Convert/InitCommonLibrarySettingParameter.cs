/*
 * Builds the message-layer common library setting from the SDK one. The instance holds a table
 * mapping LogInfo and CheckDataInfo, and ToMessage runs that table through CopyValue.CopyTo into a
 * new output object.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.CommonLibrarySettingNS;
using NsMessageSetup = DRADEVIO.OpenAPISDK.MessageSetup5_2Library;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_3.Convert
{
	/// <summary>
	/// Unlike the static converters, this class is instantiated, and its table field is reused on
	/// every ToMessage call.
	/// </summary>
	class InitCommonLibrarySettingParameter
	{
		// コピー対象のテーブル
		private string[,] ParameterTable = new string[,] 
		{
            { "CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo" }, 
            { "CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo" } 
		};

		// コンストラクタ
		public InitCommonLibrarySettingParameter() 
		{ 
		}

		// メッセージへの変換
		public NsMessageSetup.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(SequenceSetupLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
		{
			//出力メッセージ
			CommonLibrarySetting output = new CommonLibrarySetting();
		
			// Both columns carry the same name because the input and output classes are both
			// called CommonLibrarySetting, though they sit in different namespaces.
			new CopyValue().CopyTo(true, ParameterTable, input, output);
			
			// Each call returns a new object, so repeated calls do not share output.
			return output;
		}
	}
}
