namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
	/// <summary>機能バージョンを示す。</summary>
	public enum OtherAFunctionVersionType
	{
		/// <summary>未定義</summary>
		Undefine = 0,
		/// <summary>Ver1.0</summary>
		v1_0 = 1,
		/// <summary>Ver1.1</summary>
		v1_1 = 2,
		/// <summary>Ver3.5</summary>
		v3_5 = 3,
		/// <summary>Ver4.0</summary>
		v4_0 = 4,
	}
}
