namespace DRADEVIO.SortDataModels.Sort
{
	/// <summary>
	/// スキャン分類子用　カタログファイル情報
	/// CustomValue追加(2014/05/14)
	/// </summary>
	public class ControlFile2 : SortControlFile2
	{
		/// <summary>
		/// Null until set; neither constructor creates it.
		/// </summary>
		private SortCustomValue m_CustomValue;

		/// <summary>
		/// Constructor
		/// </summary>
		public ControlFile2()
		{
		}

		/// <summary>
		/// Virtual so a subclass can supply the custom values some other way.
		/// </summary>
		public virtual SortCustomValue CustomValue 
		{
			get { return m_CustomValue; } 
			set { m_CustomValue = value; }
		}
	}
}
