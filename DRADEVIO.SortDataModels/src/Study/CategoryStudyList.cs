/*
 * Pairs a scan sort learning folder with an ArrayList of learned entries; [XmlInclude] declares
 * CategoryStudy to XmlSerializer so items of that type can be written from the untyped list.
 */
using System.Collections;
using System.Xml.Serialization;

namespace DRADEVIO.SortDataModels.Study
{
	/// <summary>
	/// 分類学習のカテゴリデータリストを管理するクラス
	/// </summary>
	[XmlInclude(typeof(CategoryStudy))]
	public class CategoryStudyList
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public CategoryStudyList()
		{
			m_ScanSortFolder		= "";
			m_CategoryStudyList		= new ArrayList();
		}

		/// <summary>
		/// Properies
		/// </summary>
		private string m_ScanSortFolder;

		// スキャン分類学習フォルダ
		public string ScanSortFolder
		{
			set	{m_ScanSortFolder = value;}
			get	{return m_ScanSortFolder;}
		}

		// スキャン分類学習情報
		private ArrayList		m_CategoryStudyList;

		/// <summary>
		/// Named StudyList even though its backing field is m_CategoryStudyList.
		/// </summary>
		public ArrayList StudyList
		{
			set	{m_CategoryStudyList = value;}
			get	{return m_CategoryStudyList;}
		}
	}
}
