namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
	/// <summary>機能バージョンを示す。</summary>
	public enum ScanTypeSFunctionVersionType
	{
		/// <summary>未定義</summary>
		Undefine = 0,
		/// <summary>Ver2.0</summary>
		v2_0 = 1,
		/// <summary>Ver2.1</summary>
		v2_1 = 2,
		/// <summary>Ver2.2</summary>
		v2_2 = 3,
		/// <summary>Ver3.0</summary>
		v3_0 = 4,
		/// <summary>Ver3.1</summary>
		v3_1 = 5,
		/// <summary>Ver3.5</summary>
		v3_5 = 6,
		/// <summary>Ver3.6</summary>
		v3_6 = 7,
		/// <summary>Ver3.7</summary>
		v3_7 = 8,
		/// <summary>Ver4.0</summary>
		v4_0 = 9,
		/// <summary>Ver4.5</summary>
		v4_5 = 10,
		/// <summary>Ver4.6</summary>
		v4_6 = 11,
		/// <summary>Ver4.8</summary>
		v4_8 = 12,
	}
}
