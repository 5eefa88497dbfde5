namespace DRADEVIO.SortDataModels
{
	/// <summary>
	/// パネルからサーバーに渡す情報
	/// </summary>
	public enum EnumAnyStringList
	{
		/// <summary>
		/// 仕分け
		/// </summary>
		AnyString1 = 0,

		/// <summary>
		/// リネーム
		/// </summary>
		AnyString2 = 1,

		/// <summary>
		/// 通知
		/// </summary>
		AnyString3 = 2,
	}

	/// <summary>
	/// Rely (-1) defers to the device's own write setting. The values skip 3 and 4, so they are not
	/// contiguous.
	/// </summary>
	public enum EnumBOXFileFormat
	{
		/// <summary>
		/// 複合機側Write設定依存
		/// </summary>
		Rely = -1,
		/// <summary>
		/// Tiff
		/// </summary>
		Tiff = 1,
		/// <summary>
		/// Pdf
		/// </summary>
		Pdf = 2,
		/// <summary>
		/// Xps
		/// </summary>
		Xps = 5,
	}

	/// <summary>
	/// Box stores only. TSI goes on only when a FAX is received. FAXTrans moves on to FAX sending.
	/// </summary>
	public enum EnumBOXUserd
	{
		/// <summary>
		/// BOXに保存
		/// </summary>
		Box = 0,
		/// <summary>
		/// FAX受信時のみ次へ進む
		/// </summary>
		TSI = 1,
		/// <summary>
		/// FAX送信に進む
		/// </summary>
		FAXTrans = 2,
	}
}
