namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
	/// <summary>スキャンの解像度を示す。値は ResolutionList のコードです。</summary>
	public enum ScanResolutionType
	{
		/// <summary>200x100dpi</summary>
		dpi200x100 = 1,
		/// <summary>200x200dpi</summary>
		dpi200x200 = 2,
		/// <summary>300x300dpi</summary>
		dpi300x300 = 3,
		/// <summary>400x400dpi</summary>
		dpi400x400 = 4,
		/// <summary>600x600dpi</summary>
		dpi600x600 = 5,
	}
}
