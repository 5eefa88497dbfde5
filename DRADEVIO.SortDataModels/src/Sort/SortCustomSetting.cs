/*
 * Extends the job ticket CustomSetting with file and folder rename data: two enable switches,
 * element lists for file and folder naming, a folder element list kept as an ArrayList, the file
 * rename list and a list of folder rename lists. The constructor creates every collection empty,
 * while both enable flags keep their bool default of false.
 */
using System.Collections;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS;
using DRADEVIO.SortDataModels.ReName;

namespace DRADEVIO.SortDataModels.Sort
{
	/// <summary>
	/// ジョブチケットのカスタム設定にリネーム情報を加えたクラス
	/// </summary>
	public class SortCustomSetting : CustomSetting
	{
		public SortCustomSetting()
		{
			m_FileRenameElement = new List<RenameElement>();
			m_FileRenameData = new ReNameList();
			m_FolderRenameElement = new List<RenameElement>();
			// An untyped ArrayList, so any object can be added and readers must cast each item.
			m_FolderRenameElementList = new ArrayList();
			m_FolderRenameDataList = new List<ReNameList>();

		}
		~SortCustomSetting()
		{
		}

		/// <summary>
		/// Has no body here; it is virtual, so a subclass can override it.
		/// </summary>
		public virtual void Dispose()
		{
		}


		private bool m_FileRenameEnable;

		public bool FileRenameEnable
		{
			set{m_FileRenameEnable = value;}
			get{return m_FileRenameEnable;}
		}

		private bool m_FolderRenameEnable;

		public bool FolderRenameEnable
		{
			set{m_FolderRenameEnable = value;}
			get{return m_FolderRenameEnable;}
		}

		// ver1
		private List<RenameElement> m_FileRenameElement;

		public List<RenameElement> FileRenameElement
		{
			set{m_FileRenameElement = value;}
			get{return m_FileRenameElement;}
		}

        //  ver1
        private List<RenameElement> m_FolderRenameElement;

        public List<RenameElement> FolderRenameElement
        {
            set { m_FolderRenameElement = value; }
            get { return m_FolderRenameElement; }
        }

	    //  ver2
		private ArrayList m_FolderRenameElementList;

		public ArrayList FolderRenameElementList
		{
			set{m_FolderRenameElementList = value;}
			get{return m_FolderRenameElementList;}
		}

		private ReNameList m_FileRenameData;

	    public ReNameList FileRenameData
		{
		    set { m_FileRenameData = value; }
			get { return m_FileRenameData; }
		}

	    /// <summary>
	    /// Holds one ReNameList per entry; nothing here ties its count to FolderRenameElementList.
	    /// </summary>
	    private List<ReNameList> m_FolderRenameDataList;

	    public List<ReNameList> FolderRenameDataList
		{
		    set { m_FolderRenameDataList = value; }
			get { return m_FolderRenameDataList; }
		}

	}
}
