namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls
{
	/// <summary>
	/// BitmapInfo
	/// </summary>
	public class BitmapInfo
	{
		/// <summary>
		/// BITMAP_HEIGHT defalut
		/// </summary>
		public const string BITMAP_HEIGHT = "280";

		/// <summary>
		/// BITMAP_WIDTH defalut
		/// </summary>
		public const string BITMAP_WIDTH = "280";
		
		/// <summary>
		/// BITMAP_COLORTONE defalut
		/// </summary>
		public const string BITMAP_COLORTONE = "24";
		
		/// <summary>
		/// BITMAP_PALETTENO defalut
		/// </summary>
		public const string BITMAP_PALETTENO = "1";

		/// <summary>
		/// Sizes are kept as strings, so nothing here checks that they are numbers or in range.
		/// </summary>
		private string m_Width;
		private string m_Height;
		private string m_ColorTone;
		private string m_PaletteNo;

		/// <summary>
		/// The constructor of this class.
		/// Values set to 280, 280, 24,and 1, respectively, as defauit values.
		/// </summary>
		public BitmapInfo()
		{
			// Defaults give a 280 by 280 bitmap, colortone 24, palette 1, all as strings.
			m_Height = BITMAP_HEIGHT;
			m_Width = BITMAP_WIDTH;
			m_ColorTone = BITMAP_COLORTONE;
			m_PaletteNo = BITMAP_PALETTENO;

		}

		/// <summary>
		/// Obtains/sets a width of bitmap data.
		/// </summary>
		public string Width
		{
			get { return m_Width;}
			set {m_Width = value;}
		}
		/// <summary>
		/// Obtains/sets a height of bitmap data.
		/// </summary>
		public string Height
		{
			get {return m_Height;}
			set {m_Height = value;}
		}
		/// <summary>
		/// Obtains/sets a colortone of bitmap data.
		/// </summary>
		public string ColorTone
		{
			get {return m_ColorTone;}
			set {m_ColorTone = value;}
		}
		/// <summary>
		/// Obtains/sets a paletteNo of bitmap data.
		/// </summary>
		public string PaletteNo
		{
			get {return m_PaletteNo;}
			set {m_PaletteNo = value;}
		}
	}
}
