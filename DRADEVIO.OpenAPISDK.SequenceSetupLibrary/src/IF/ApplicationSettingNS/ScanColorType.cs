namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
	/// <summary>スキャンのカラーモードを示す。値は ColorModeList のコードです。</summary>
	public enum ScanColorType
	{
		/// <summary>フルカラー</summary>
		FullColor = 1,
		/// <summary>白黒</summary>
		Black = 2,
		/// <summary>2色</summary>
		BiColor = 3,
		/// <summary>グレースケール</summary>
		Grayscale = 4,
		/// <summary>単色</summary>
		MonoColor = 5,
		/// <summary>オートカラー</summary>
		AutoColor = 6,
	}
}
