using DRADEVIO.BestDataModels;

namespace DRADEVIO.SortDataModels.Sort
{
	/// <summary>
	/// ScanSort用のカテゴリデータクラス
	/// - 親クラス：Best CategoryData
	/// - パス(Path)のみ追加。
	/// - Categoryで選択したKeywordを保持する
	/// </summary>
	public class SortCategoryData : CategoryData
	{
		/// <summary>
		/// コンストラクター
		/// </summary>
        public SortCategoryData()
        {
        }

        /// <summary>
        /// デストラクター
        /// </summary>
        ~SortCategoryData()
        {
            // The finalizer calls Dispose, so Dispose may run again after an explicit call and
            // must tolerate being called twice.
            Dispose();
        }

        public override void Dispose()
        {
            // Release is left to the base CategoryData; this class adds no resources of its own.
            base.Dispose();
        }

		/// <summary>
		/// Categoryで選択したKeywordを保持するプロパティ
		/// </summary>
		private string m_Path;

		/// <summary>
		/// Null until set; unlike the other records, the constructor gives it no default.
		/// </summary>
		public string Path
		{
			set { m_Path = value; }
			get { return m_Path; }
		}

    }
}
