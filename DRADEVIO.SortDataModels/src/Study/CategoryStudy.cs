/*
 * Records one learned category entry: a parent string, a folder name and an integer count, all
 * starting empty or 0 and stored by plain setters without checks.
 */
namespace DRADEVIO.SortDataModels.Study
{
	/// <summary>
	/// 分類学習のカテゴリデータを管理するクラス
	/// </summary>
	public class CategoryStudy
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public CategoryStudy()
		{
			m_Parent		= "";
			m_FolderName	= "";
			m_Count			= 0;
		}

		/// <summary>
		/// Properies
		/// </summary>

		private string m_Parent;

		public string Parent
		{
			set	{m_Parent = value;}
			get	{return m_Parent;}
		}

		private string m_FolderName;

		public string FolderName
		{
			set	{m_FolderName = value;}
			get	{return m_FolderName;}
		}

		private int	m_Count;

		public int Count
		{
			set	{m_Count = value;}
			get	{return m_Count;}
		}
	}
}
