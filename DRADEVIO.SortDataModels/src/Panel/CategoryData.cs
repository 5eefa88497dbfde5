/*
 * Extends the base CategoryData with one extra integer, Layer, read and written through a plain
 * property with no checks; Layer is 0 until set, since no constructor here assigns it.
 */
namespace DRADEVIO.SortDataModels.Panel
{
    /// <summary>
    /// カテゴリデータクラス
    /// </summary>
    public class CategoryData : DRADEVIO.BestDataModels.CategoryData
    {
        /// <summary>階層</summary>
        private int m_Layer;

        /// <summary>
        /// 階層プロパティ
        /// </summary>
        public int Layer
        {
            get
            {
                return m_Layer;
            }
            set
            {
                m_Layer = value;
            }
        }
    }
}
