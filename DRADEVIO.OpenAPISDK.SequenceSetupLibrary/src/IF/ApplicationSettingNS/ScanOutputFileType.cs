namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
	/// <summary>スキャンの出力ファイル形式を示す。値は FileTypeList のコードです。</summary>
	public enum ScanOutputFileType
	{
		/// <summary>PDF</summary>
		PDF = 1,
		/// <summary>TIFF</summary>
		TIFF = 4,
		/// <summary>TIFF-S</summary>
		TIFFS = 5,
		/// <summary>TIFF-F</summary>
		TIFFF = 6,
		/// <summary>TIFF-J</summary>
		TIFFJ = 7,
	}
}
