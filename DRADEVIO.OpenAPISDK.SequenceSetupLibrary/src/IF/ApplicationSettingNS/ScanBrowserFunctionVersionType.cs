namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
	/// <summary>機能バージョンを示す。</summary>
	public enum ScanBrowserFunctionVersionType
	{
		/// <summary>未定義</summary>
		Undefine = 0,
		/// <summary>Ver1.0</summary>
		v1_0 = 1,
		/// <summary>Ver1.1</summary>
		v1_1 = 2,
		/// <summary>Ver3.5</summary>
		v3_5 = 3,
		/// <summary>Ver3.6</summary>
		v3_6 = 4,
		/// <summary>Ver3.7</summary>
		v3_7 = 5,
		/// <summary>Ver4.0</summary>
		v4_0 = 6,
		/// <summary>Ver4.1</summary>
		v4_1 = 7,
		/// <summary>Ver4.5</summary>
		v4_5 = 8,
		/// <summary>Ver4.6</summary>
		v4_6 = 9,
		/// <summary>Ver4.7</summary>
		v4_7 = 10,
		/// <summary>Ver4.8</summary>
		v4_8 = 11,
		/// <summary>Ver4.9</summary>
		v4_9 = 12,
	}
}
