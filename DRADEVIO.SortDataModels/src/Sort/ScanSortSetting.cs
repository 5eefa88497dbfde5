/*
 * Holds the global scan sort settings: feature switches, the job ticket check folder, list display
 * modes, the learning feature, hidden-folder display, a cap on leaf folders shown during learning,
 * the per-device ScanSortList and two DPI lock flags. The constructor sets every member except the
 * two DPI flags, which start false as bool defaults. Setters store values as given, so the display
 * modes and the folder cap are not range-checked.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.SortDataModels.Sort
{
	/// <summary>
	/// スキャン分類子の設定情報を管理するクラス
	/// </summary>
	[Serializable]
	public class ScanSortSetting
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public ScanSortSetting()
		{
			m_IsScanFunction		= true;
			m_ScanCheckFolder		= "";
			// 1 selects listing by function name under the property's documented codes; any other
			// int is stored too.
			m_JobTicketListType		= 1;
			// ScanSortDisplay starts at 0; its codes are not defined in this class.
			m_ScanSortDisplay		= 0;
			m_IsStudyFunction		= true;
			m_CategoryListType		= 1;
			m_IsDisplayHideFolder	= false;
			// Default cap of 9 for the leaf folder display count; the setter also accepts zero or
			// negative values.
			m_MaxSortLayerFolder	= 9;
			m_ScanSortList			= new List<ScanSortInfo>();
		}

		/// <summary>
		/// Properies
		/// </summary>

		private bool m_IsScanFunction;

		/// <summary>
		/// スキャン分類子機能の有効状態
		/// </summary>
		public bool IsScanFunction
		{
			set	{m_IsScanFunction = value;}
			get	{return m_IsScanFunction;}
		}

		private string m_ScanCheckFolder;

		/// <summary>
		/// ジョブチケットのコピーやエクスポートを行うフォルダ
		/// </summary>
		public string ScanCheckFolder
		{
			set	{m_ScanCheckFolder = value;}
			get	{return m_ScanCheckFolder;}
		}

		private int m_JobTicketListType;

		/// <summary>
		/// ジョブチケット一覧の表示状態(0:ファイル名で表示　1:機能名(ジョブチケットの名前)で表示)
		/// </summary>
		public int JobTicketListType
		{
			set	{m_JobTicketListType = value;}
			get	{return m_JobTicketListType;}
		}

		// スキャン分類の表示状態
        private int m_ScanSortDisplay;

        public int ScanSortDisplay
		{
		    set { m_ScanSortDisplay = value; }
			get { return m_ScanSortDisplay; }
		}

		private bool m_IsStudyFunction;

		/// <summary>
		/// 分類学習機能の有効状態
		/// </summary>
		public bool IsStudyFunction
		{
			set	{m_IsStudyFunction = value;}
			get	{return m_IsStudyFunction;}
		}

		private int m_CategoryListType;

		/// <summary>
		/// カテゴリ一覧の表示状態
		/// </summary>
		public int CategoryListType
		{
			set	{m_CategoryListType = value;}
			get	{return m_CategoryListType;}
		}

		private bool m_IsDisplayHideFolder;

		/// <summary>
		/// 隠しファイルを表示するかどうかの状態
		/// </summary>
		public bool IsDisplayHideFolder
		{
			set	{m_IsDisplayHideFolder = value;}
			get	{return m_IsDisplayHideFolder;}
		}

		private int m_MaxSortLayerFolder;

		/// <summary>
		/// 分類学習時に表示する末端のフォルダの最大表示数
		/// </summary>
		public int MaxSortLayerFolder
		{
			set	{m_MaxSortLayerFolder = value;}
			get	{return m_MaxSortLayerFolder;}
		}

		private List<ScanSortInfo> m_ScanSortList;

		/// <summary>
		/// スキャン分類子の設定情報リスト
		/// </summary>
		public List<ScanSortInfo> ScanSortList
		{
			set	{m_ScanSortList = value;}
			get	{return m_ScanSortList;}
		}

        // Dpi解像度ロック機能用
        private bool m_dpiLockMenuDisplayFlag;

        /// <summary>
        /// Not set in the constructor, so both DPI flags start false on a new instance.
        /// </summary>
        public bool DpiLockMenuDisplayFlag
        {
            set { m_dpiLockMenuDisplayFlag = value; }
            get { return m_dpiLockMenuDisplayFlag; }
        }

        private bool m_dpiLockFlag;

        /// <summary>
        /// Stored apart from DpiLockMenuDisplayFlag; nothing here requires one to be set for the
        /// other.
        /// </summary>
        public bool DpiLockFlag
        {
            set { m_dpiLockFlag = value; }
            get { return m_dpiLockFlag; }
        }
	}
}
