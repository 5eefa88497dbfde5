/*
 * Keeps learning data for category sorting: how often each folder under a given parent was chosen,
 * grouped by folder depth, and uses those counts to order folder listings. Initialize loads the
 * list from an XML file named after the sort info ID, or starts with an empty list, and must run
 * before any other call because every method reads m_CategoryStudyList. IsMatchCategoryStudyData
 * tells whether a folder is already known, so the caller can choose between
 * CategoryStudyDataCountUp and AddCategoryStudyData. SortByCategoryStudyData reads the counts to
 * put often-used folders first, and Save writes the list back.
 */
using System;
using System.Collections;
using System.IO;
using System.Collections.Generic;
using System.Xml.Serialization;

using DRADEVIO.SortDataModels;
using DRADEVIO.SortDataModels.Study;

/// <summary>
/// カテゴリ学習データアクセスクラス
/// </summary>
namespace DRADEVIO.SortDataControls.DataAccess
{
	public class CategoryStudyDataAccess
	{
		#region クラス

		/// <summary>
		/// カテゴリソート順位用比較クラス
		/// </summary>
		public class CategoryStudyCountCompare : IComparer
		{
			/// <summary>
			/// 比較
			/// </summary>
			/// <param name="x">比較用オブジェクトX</param>
			/// <param name="y">比較用オブジェクトY</param>
			/// <returns>比較結果</returns>
			public int Compare(object x, object y)
			{
				DRADEVIO.SortDataModels.Study.CategoryStudy catX
					= (DRADEVIO.SortDataModels.Study.CategoryStudy)x;
				DRADEVIO.SortDataModels.Study.CategoryStudy catY
					= (DRADEVIO.SortDataModels.Study.CategoryStudy)y;

				// Subtracting in reverse order gives a descending sort by Count: if x has 3 and y
				// has 5, the result is 2, so x sorts after y; equal counts fall back to an
				// ascending culture-sensitive compare of folder names.
				int result = catY.Count - catX.Count;
				if (result > 0)
				{
					return result;
				}else if ( result == 0)
				{
					return catX.FolderName.CompareTo(catY.FolderName);
				}else if ( result < 0)
				{
					return result;
				}else
				{
					return 0;
				}
			}
		}

		#endregion

		#region 変数
		/// <summary>
		/// The outer list is indexed by layer minus one, and each element is an ArrayList of
		/// CategoryStudy entries for that depth; it stays null until Initialize runs.
		/// </summary>
		private CategoryStudyList m_CategoryStudyList;
		#endregion

		#region プロパティ
		/// <summary>
		/// カテゴリ学習情報リスト
		/// </summary>
		public CategoryStudyList StudyList
		{
			get { return m_CategoryStudyList; }
		}
		#endregion

		#region メソッド

		/// <summary>
		/// 初期化処理
		/// </summary>
		public void Initialize(string SortInfoID)
		{
			try
			{
				// The study folder sits under the application base directory and is created if it
				// is absent, so loading only fails on the file itself.
				string strPath = AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.Study;
				if( !Directory.Exists( strPath ))
				{
					Directory.CreateDirectory( strPath );
				}
				this.CategoryStudyDataLoad(Path.Combine(strPath, SortInfoID + "_CategoryStudy.xml"));
			}
			catch
			{
				// Any failure, whether a missing file, unreadable XML or a directory error, leaves
				// an empty list so the other methods still have a list to read.
				m_CategoryStudyList = new CategoryStudyList();
			}
		}

		/// <summary>
		/// 保存
		/// </summary>
		/// <param name="filePath">ファイルパス</param>
		public void Save(string filePath)
		{
			try
			{
				XmlSerializer ser = new XmlSerializer(typeof(CategoryStudyList));
				// FileMode.Create overwrites an existing file; any error is rethrown as an
				// ApplicationException that carries only the original message.
				using (FileStream fs = new FileStream(filePath, FileMode.Create))
				{
					ser.Serialize(fs, m_CategoryStudyList);
				}
			}
			catch(Exception ex)
			{
				throw new ApplicationException(ex.Message);
			}
		}

		/// <summary>
		/// 入力されたステータス情報を条件にセットする
		/// </summary>
		/// <param name="dirs">フォルダリスト</param>
		/// <returns>ステータス情報リスト</returns>
		public string[] SortByCategoryStudyData(string parent, string[] dirs, int layer, SortDataAccess sortData, string DeviceId)
		{
			List<string> retList = new List<string>();
			ArrayList folderList = new ArrayList();
			string folderparent = "";

			// The protocol type is looked up through the device's scan sort info and decides which
			// path splitting rules apply below.
			string info_ID = sortData.GetScanSortInfoId(DeviceId);
			int protocolType = sortData.GetProtocolType(info_ID);

			try
			{
				// Layers are 1-based; when nothing has been learned for this depth, the input
				// array is returned in its original order.
				if( m_CategoryStudyList.StudyList.Count <= layer -1 ) return dirs;

				//フォルダとカウント情報をセット
				foreach (string strDir in dirs)
				{
					CategoryStudy cat = new CategoryStudy();
					if (protocolType == (int)EnumProtocolType.FTP)
					{
						string strTarget;
						if (strDir.Substring(strDir.Length - 1) == "/")
						{
							strTarget = strDir.Remove(strDir.Length - 1);
						}
						else
						{
							strTarget = strDir;
						}
						cat.FolderName = strTarget.Substring(strTarget.LastIndexOf('/') + 1);
						folderparent = strTarget.Substring(0, strTarget.LastIndexOf('/'));
					}
					else
					{
						// Other paths split at the last backslash or slash and keep the separator
						// in the parent: C:\x\y gives y and C:\x\.
						cat.FolderName = strDir.Substring(strDir.LastIndexOfAny(new char[] { '\\', '/' }) + 1);
						folderparent = strDir.Substring(0, strDir.LastIndexOfAny(new char[] { '\\', '/' }) + 1);
					}
					cat.Parent = folderparent;
					//カウント情報取得
					foreach (CategoryStudy st in (ArrayList)m_CategoryStudyList.StudyList[layer -1])
					{
						// Counts are matched on the caller's parent argument, not on the parent
						// split from the path; folders with no entry keep their initial Count and
						// sort after the learned ones.
						if( (st.Parent == parent)&&(st.FolderName == cat.FolderName))
						{
							cat.Count = st.Count;
							break;
						}
					}
					folderList.Add(cat);
				}
				//カウント情報で降順にソート
				IComparer comparer = new CategoryStudyCountCompare();
				folderList.Sort(comparer);

				//結果を返す
				foreach (CategoryStudy cat in folderList)
				{
					if (protocolType == (int)EnumProtocolType.FTP)
					{
						// Output paths are rebuilt from the parent of the last entry processed, so
						// all dirs are expected to share one parent; for FTP, the backslash from
						// Path.Combine becomes '/' and a trailing '/' is restored.
						retList.Add(Path.Combine(folderparent, cat.FolderName).Replace('\\', '/') + "/");
					}
					else
					{
						retList.Add(Path.Combine(folderparent, cat.FolderName));
					}
				}
			}
			catch(Exception ex)
			{
				throw new ApplicationException(ex.Message);
			}
			return retList.ToArray();
		}

		/// <summary>
		/// カテゴリソートでマッチングするか判定
		/// </summary>
		/// <param name="Layer">階層</param>
		/// <param name="parent">親ディクショナリ</param>
		/// <param name="folder">フォルダ名</param>
		/// <returns>True/False</returns>
		public bool IsMatchCategoryStudyData(int Layer, string parent, string folder)
		{
			bool ret = false;
			try
			{
				if( m_CategoryStudyList.StudyList.Count < 1) return ret;
				// A layer beyond the stored ones reports no match instead of indexing past the
				// list.
				if( m_CategoryStudyList.StudyList.Count <= Layer -1 ) return ret;

				foreach (CategoryStudy st in (ArrayList)m_CategoryStudyList.StudyList[Layer -1])
				{
					if( (st.Parent == parent)&&(st.FolderName == folder))
					{
						ret = true;
						break;
					}
				}
			}
			catch( Exception ex)
			{
				throw new ApplicationException(ex.Message);
			}
			return ret;
		}
		/// <summary>
		/// カテゴリソート学習データのカウントアップ
		/// </summary>
		/// <param name="Layer">階層</param>
		/// <param name="parent">親ディクショナリ</param>
		/// <param name="folder">フォルダ名</param>
		public void CategoryStudyDataCountUp(int Layer, string parent, string folder)
		{
			try
			{
				// Every entry matching both parent and folder is incremented, not just the first;
				// a layer with no stored list throws, and the error surfaces as an
				// ApplicationException.
				foreach (CategoryStudy st in (ArrayList)m_CategoryStudyList.StudyList[Layer -1])
				{
					if( (st.Parent == parent)&&(st.FolderName == folder))
					{
						st.Count +=1;
					}
				}
			}
			catch( Exception ex)
			{
				throw new ApplicationException(ex.Message);
			}
		}
		/// <summary>
		/// カテゴリソート学習データ追加
		/// </summary>
		/// <param name="Layer">階層</param>
		/// <param name="parent">親ディクショナリ</param>
		/// <param name="folder">フォルダ名</param>
		public void AddCategoryStudyData(int Layer, string parent, string folder)
		{
			try
			{
				// Only one empty layer is appended, so Layer may be at most one past the current
				// layer count; a new entry starts at Count 1.
				if( m_CategoryStudyList.StudyList.Count < Layer )
				{
					//階層分追加
					m_CategoryStudyList.StudyList.Add(new ArrayList());
				}

				CategoryStudy study = new CategoryStudy();
				study.Parent     = parent;
				study.FolderName = folder;
				study.Count      = 1;
				((ArrayList)m_CategoryStudyList.StudyList[Layer -1]).Add(study);
			}
			catch( Exception ex )
			{
				throw new ApplicationException(ex.Message);
			}
		}

		#endregion

		#region プライベートメソッド
		/// <summary>
		/// ロード
		/// </summary>
		/// <param name="filePath">ファイルパス</param>
		private void CategoryStudyDataLoad(string filePath)
		{
			if (File.Exists(filePath) == false)
			{
				throw new ApplicationException("カテゴリ学習情報ファイルが存在しません。filePath=" + filePath);
			}

			// Resetting attributes to Normal clears a read-only flag, which matters because this
			// FileStream opens with the default read-write access.
			File.SetAttributes(filePath,FileAttributes.Normal);

			XmlSerializer ser = new XmlSerializer(typeof(CategoryStudyList));
			using( FileStream fs = new FileStream(filePath, FileMode.Open) )
			{
				m_CategoryStudyList = (CategoryStudyList)ser.Deserialize(fs);
			}
		}

		#endregion
	}
}
