/*
 * Stores and reads one category path string per session and node as XML files in the CategoryPath
 * folder under the application base directory, and marks those files as in use by renaming them
 * with a lock prefix and counter. The class is both the helper and the saved record: Save
 * serializes a CategoryDataAccess instance, whose public CategoryNode and CategoryPath are what
 * XmlSerializer writes, and LoadCategoryPathFile deserializes one and returns its CategoryPath.
 * Load looks for names of the form sessionID_node_IDs_Category.xml, where IDs come from
 * GetCategoryPathIDs. LockCategoryPathFile adds or raises an "lckNN" prefix,
 * UnLockCategoryPathFile lowers it and strips it at 1, and DeleteCategoryPathFile skips paths
 * containing "lck". Load, lock and unlock share one static lock object, so within this process
 * their directory scans and renames do not interleave.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml.Serialization;
using DRADEVIO.SortDataModels;
using DRADEVIO.BestControls;
using DRADEVIO.BestDataModels;

namespace DRADEVIO.SortDataControls.DataAccess
{
    /// <summary>
    /// カテゴリDAクラス
    /// </summary>
    public class CategoryDataAccess
    {
        //排他ロック用オブジェクト
        private static readonly Object m_LockObject = new Object();
        //Category情報
        private CategoryDataAccess m_CategoryDataAccess;
        private string m_CategoryNode;      //Category名(処理しているのはどの部分か）

        private string m_CategoryPath;       //Category パス
        //ロック用文字
        private const string m_LockName = "lck";

        /// <summary>
        /// Category情報
        /// </summary>
        public string CategoryNode
        {
            get { return m_CategoryNode; }
            set { m_CategoryNode = value; }
        }

        /// <summary>
        /// カテゴリパス
        /// </summary>
        public string CategoryPath
        {
            // This value is what ends up in the saved XML and what LoadCategoryPathFile returns.
            get { return m_CategoryPath; }
            set { m_CategoryPath = value; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CategoryDataAccess()
        {
        }

        /// <summary>
        /// Category情報のnodeを含むファイルを削除する（ロック中のファイルは削除しない。）
        /// </summary>
        public void DeleteCategoryPathFile(string node)
        {
            string saveFile = "";

            try
            {
                string pFolderPath = AppDomain.CurrentDomain.BaseDirectory;

                EnumFolderName v_enumfolder = EnumFolderName.CategoryPath;
                // Joined by plain concatenation, so the separator between the base directory and
                // the folder name comes from the base directory string itself.
                string cateSaveFolder = pFolderPath + v_enumfolder.ToString();

                // ファイルを追編集する場合はlockNameに入れているファイルは削除しない。

                // Save先
                saveFile = "*_" + node + "_*";

                // The pattern *_node_* matches any file whose name contains node between
                // underscores, so files of that node in every session are deleted.
                foreach (string s in Directory.GetFiles(cateSaveFolder, saveFile, SearchOption.TopDirectoryOnly))
                {
                    // パス名にロックファイルが含まれている場合と、存在しない場合、無視する。
                    if (!s.Contains(m_LockName) && File.Exists(s))
                    {
                        File.Delete(s);
                    }
                }
            }
            catch (Exception ex)
            {
                // Every failure reaches the caller as an ApplicationException carrying only the
                // original message, so the original exception type is not visible there.
                throw new ApplicationException(ex.Message);
            }

            return;
        }

        /// <summary>
        /// Category情報をファイルから読み込んで取得する。（ファイル名　ファイル内容：Category情報）
        /// </summary>
        /// <param name="node">Categoryパスファイル中の、一番深い階層の部品名</param>
        /// <returns>Categoryパス（ファイルがない場合は空文字）</returns>
        public string LoadCategoryPathFile(string sessionID, string node, string cateIds)
        {
            string targetFolder = "";
            string saveFileName = "";
            string result = "";
            string fileAll = "";

            try
            {
                //CategoryパスのFileID
                fileAll = GetCategoryPathIDs(cateIds);

                // Example: sessionID "S1", node "N" and cateIds "CAT_01,CAT_02" give IDs "01_02"
                // and the name "S1_N_01_02_Category.xml"; a null cateIds makes the IDs null, which
                // concatenation treats as empty, giving "S1_N__Category.xml".
                saveFileName = sessionID + "_" + node + "_" + fileAll + "_Category" + ".xml";

                // 保存先の場所
                targetFolder = AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.CategoryPath.ToString();

                lock (m_LockObject)
                {
                    // ディレクトリ内を検索する
                    DirectoryInfo di = new DirectoryInfo(targetFolder);

                    foreach (var fi in di.GetFiles())
                    {
                        // Contains rather than equality lets a locked copy such as
                        // "lck01_S1_N_01_02_Category.xml" match too; the first match in the
                        // directory listing order is used, locked or not.
                        if (fi.Name.Contains(saveFileName))
                        {
                            saveFileName = fi.Name;     // ロックファイルがある場合は、ロックファイルのパスから読み込む
                            break;
                        }
                    }
                    // Load
                    targetFolder = Path.Combine(targetFolder, saveFileName);

                    //ファイルがないならreturn
                    if (!File.Exists(targetFolder))
                    {
                        // A missing file gives an empty string instead of an exception.
                        return result;
                    }

                    // 読み取り専用を解除する
                    File.SetAttributes(targetFolder, FileAttributes.Normal);

                    // loadデータ作成
                    XmlSerializer serializer = new XmlSerializer(typeof(CategoryDataAccess));
                    using (FileStream fStream = new FileStream(targetFolder, FileMode.Open, FileAccess.Read))
                    {
                        // Deserialized into a new instance of this class; only its public
                        // properties carry the saved data.
                        m_CategoryDataAccess = (CategoryDataAccess)serializer.Deserialize(fStream);
                    }
                    result = m_CategoryDataAccess.CategoryPath;
                }
            }
            catch (Exception ex)
            {
                // Also covers a missing CategoryPath folder, since listing its files throws before
                // any file is checked.
                throw new ApplicationException(ex.Message);
            }

            return result;
        }

        /// <summary>
        /// Categoryの保存
        /// </summary>
        /// <param name="filePath">保存先のファイルパス</param>
        public void Save(string filePath, CategoryDataAccess cateAccess)
        {
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(CategoryDataAccess));

                // The passed instance, not this one, is written, and an existing file is
                // overwritten, so cateAccess.CategoryPath is what a later load returns.
                using (FileStream fStream = new FileStream(filePath, FileMode.Create))
                {
                    serializer.Serialize(fStream, cateAccess);
                }
            }
            catch (Exception ex)
            {
                throw new ApplicationException(ex.Message);
            }

            return;
        }

        /// <summary>
        /// CategoryPathID部分を取得する。ファイル名に使う
        /// </summary>
        /// <param name="categoryPath">Categoryパス</param>
        /// <returns>Categoryパスの{CategoryPathID}部分</returns>
        public string GetCategoryPathIDs(string categoryPath)
        {
            string result = "";

            char[] delimiterChars = {','};
            try
            {
                // Example: "CATFIN_9,CAT_A_7,,CAT_3" keeps "CAT_A_7" and "CAT_3" and yields "7_3";
                // entries without "CAT_", empty entries and entries containing "CATFIN" are
                // skipped.
                foreach (string word in categoryPath.Split(delimiterChars))
                {
                    //頭文字　CATFIN を除き、CAT_ のIDだけを繋げる
                    if (!word.Contains("CATFIN") && word != "" && word.Contains("CAT_"))
                    {
                        // Only the text after the last underscore is kept, so "CAT_A_7"
                        // contributes "7".
                        result += word.Substring(word.LastIndexOf('_') + 1) + "_";
                    }
                }

                if (result != "")
                {
                    // Drops the trailing underscore left by the loop; with no qualifying entries
                    // the result stays empty.
                    result = result.Remove(result.Length - 1);
                }
            }
            catch
            {
                // A null categoryPath makes Split throw, so null input returns null rather than
                // throwing.
                result = null;
            }

            return result;
        }

        /// <summary>
        /// Categoryパスを取得する。選択されたCategoryのフォルダ名を順に繋げる
        /// </summary>
        /// <param name="categoryNode">選択されたCategoryのIDリスト（カンマ区切り）</param>
        /// <param name="session">Categoryデータを持つセッション情報</param>
        /// <returns>Categoryパス（例 "A\B\"、選択がない場合は空文字）</returns>
        public string GetCategoryPath(string categoryNode, SessionInfo session)
        {
            string result = "";

            char[] delimiterChars = {','};

            // Null or empty input returns an empty path without touching the session.
            if (string.IsNullOrEmpty(categoryNode))
            {
                return result;
            }

            foreach (string word in categoryNode.Split(delimiterChars))
            {
                //頭文字　CATFIN を除き、CAT_ のフォルダ名だけを繋げる
                if (!word.Contains("CATFIN") && word != "" && word.Contains("CAT_"))
                {
                    // Each kept ID is looked up in the session; IDs it does not know return null
                    // and are skipped without error.
                    CategoryData data = session.GetCategoryData(word);
                    if (data != null)
                    {
                        // Example: "CAT_1,CAT_2" whose categories are named "A" and "B" gives
                        // "A\B\", always ending in a backslash when anything is found.
                        result += data.Category.Name + "\\";
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Category情報のnodeをロックする（処理が非同期なので、トランザクションIDごとにCategoryパスを分けている。）
        /// </summary>
        /// <param name="node">Categoryパスの一番深い階層の部品名</param>
        public void LockCategoryPathFile(string sessionID, string node)
        {
            string targetFolder = "";
            // Matches every file whose name contains sessionID_node_, so all category files of that
            // session and node are renamed together.
            string tranFileName = sessionID + "_" + node + "_";

            // 保存先の場所
            targetFolder = AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.CategoryPath.ToString();

            // The lock is held for the whole scan and every rename, so Load and UnLock in this
            // process never see a half-renamed set.
            lock (m_LockObject)
            {
                // ディレクトリ内を検索する
                DirectoryInfo di = new DirectoryInfo(@targetFolder);

                //セッションID、ノードが含まれる場合は、lckxxのファイル名に変更する
                foreach (var categoryFile in di.GetFiles())
                {
                    // Contains matches both plain names "S1_N_..." and already locked names
                    // "lck01_S1_N_...", so every file of that session and node is renamed in one
                    // call.
                    if (categoryFile.Name.Contains(tranFileName))
                    {
                        string nowFile = Path.Combine(targetFolder, categoryFile.Name);         // ファイル名変更前
                        string lockNo = categoryFile.Name.Substring(0, 3);          //lockが含まれているか検索する
                        string lockedFileName = "";                             //ロックファイル名を作成しておく
                        int lockCounter = 1;

                        //変更前のファイル名にlock名が含まれていた場合は、ロックカウンターをアップしてファイル名を変更する
                        if (lockNo == m_LockName)
                        {
                            // Characters 3 and 4 hold the two-digit counter;
                            // "lck01_S1_N_01_Category.xml" becomes "lck02_S1_N_01_Category.xml",
                            // keeping everything from index 5 on, which begins with the
                            // underscore.
                            lockCounter = Convert.ToInt32(categoryFile.Name.Substring(3, 2));
                            lockCounter++;
                            lockedFileName = m_LockName + lockCounter.ToString().PadLeft(2, '0') + categoryFile.Name.Substring(5, (categoryFile.Name.Length - 5)); // ファイル名変更後
                        }
                        else
                        {
                            // ファイル名に操作ロックをつけている
                            lockedFileName = m_LockName + lockCounter.ToString().PadLeft(2, '0') + "_" + categoryFile.Name;           //ロック名をファイルに付与する
                        }

                        // For a plain name the prefix is added with counter 1, so
                        // "S1_N_01_Category.xml" becomes "lck01_S1_N_01_Category.xml".
                        string saveFile = Path.Combine(targetFolder, lockedFileName);           // ファイル名変更後

                        //ファイル名の変更
                        File.Move(nowFile, saveFile);
                    }
                }
            }

            return;
        }

        /// <summary>
        /// Category情報のnodeをアンロックする（処理が非同期なので、トランザクションIDごとにCategoryパスを分けている。）
        /// </summary>
        /// <param name="node">Categoryパスの一番深い階層の部品名</param>
        public void UnLockCategoryPathFile(string sessionID, string node)
        {
            string targetFolder = "";
            string tranFileName = sessionID + "_" + node + "_";
            string unlockedFileName = "";

            // 保存先の場所
            targetFolder = AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.CategoryPath.ToString();

            lock (m_LockObject)
            {
                // ディレクトリ内を検索する
                DirectoryInfo di = new DirectoryInfo(@targetFolder);

                //セッションID、ノードが含まれる場合は、ロックカウンターを減らしたファイル名に変更する
                foreach (var categoryFile in di.GetFiles())
                {
                    if (categoryFile.Name.Contains(tranFileName))
                    {
                        string nowFile = Path.Combine(targetFolder, categoryFile.Name);         // ファイル名変更前
                        // Only names that start with "lck" are renamed; a matching name without
                        // the prefix is left as is, so unlocking a file that is not locked changes
                        // nothing.
                        string lockNo = categoryFile.Name.Substring(0, 3);          //lockが含まれているか検索する
                        unlockedFileName = "";                             //変更後のファイル名を作成しておく
                        int lockCounter = 0;

                        //変更前のファイル名にlock名が含まれていた場合は、ロックカウンターを減らしてファイル名を変更する
                        if (lockNo == m_LockName)
                        {
                            lockCounter = Convert.ToInt32(categoryFile.Name.Substring(3, 2));
                            if (lockCounter > 1)
                            {
                                lockCounter--;
                                // A counter above 1 is lowered by one, so
                                // "lck03_S1_N_01_Category.xml" becomes
                                // "lck02_S1_N_01_Category.xml" and stays locked.
                                unlockedFileName = m_LockName + lockCounter.ToString().PadLeft(2, '0') + categoryFile.Name.Substring(5, (categoryFile.Name.Length - 5)); // ファイル名変更後
                            }
                            else
                            {
                                // At counter 1 the six characters "lck01_" are cut off, restoring
                                // the original name, so the file is found again by its plain name
                                // and becomes deletable.
                                unlockedFileName = categoryFile.Name.Substring(6, (categoryFile.Name.Length - 6));
                            }

                            string saveFile = Path.Combine(targetFolder, unlockedFileName);           // ファイル名変更後

                            //ファイル名の変更
                            File.Move(nowFile, saveFile);
                        }
                    }
                }
            }

            return;
        }
    }
}
