/*
 * Loads an APSetting object from an XML file with XmlSerializer, keeps it in one field, and
 * answers lookups, name updates and saves from that in-memory copy. Initialize reads either the
 * default settings path or a given path; on any failure it returns false and gives the held object
 * an empty APList, so later lookups find nothing instead of using missing data. GetAPInfo,
 * UpdateAPInfo and GetAPInfoList all work on the APList of whatever object the field holds at the
 * time, whether it came from Initialize or from the APSetting setter. APDataSave writes the whole
 * object back, overwriting the target file in the Setting or Temporary folder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml.Serialization;
using DRADEVIO.SortDataModels.AP;
using DRADEVIO.SortDataModels;

namespace DRADEVIO.SortDataControls.DataAccess
{
    public class APDataAccess
    {
        //APSetting情報
        private APSetting m_APSetting;

        /// <summary>
        /// APSetting情報
        /// </summary>
        public APSetting APSetting
        {
            get { return m_APSetting; }
            set { m_APSetting = value; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public APDataAccess()
        {
            // A fresh object keeps the property non-null until Initialize or the setter replaces
            // it.
            m_APSetting = new APSetting();
        }

        /// <summary>
        /// デストラクタ
        /// </summary>
        ~APDataAccess()
        {
            // The finalizer only forwards to the virtual Dispose, which is empty here, so an
            // override in a derived class is what gives it any effect.
            Dispose();
        }

        /// <summary>
        /// DataAccessオブジェクトを破棄する。
        /// </summary>
        public virtual void Dispose()
        {
        }

        /// <summary>
        /// 初期設定
        /// </summary>
        public Boolean Initialize()
        {
            Boolean ret = true;

            try
            {
                // The path is the base directory, then the enum member name as the folder, then
                // the file name; for a base directory "C:\App\" this gives
                // "C:\App\Setting/APSetting.xml".
                APInfoLoad(AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.Setting.ToString() + @"/APSetting.xml");
            }
            catch
            {
                ret = false;
                // Reached on a missing file, unreadable XML or any IO error; the empty list makes
                // GetAPInfo return null and GetAPInfoList return an empty list.
                m_APSetting.APList = new List<APInfo>();
            }

            return ret;
        }

        /// <summary>
        /// 初期設定
        /// </summary>
        public Boolean Initialize(string filePath)
        {
            Boolean ret = true;

            try
            {
                APInfoLoad(filePath);
            }
            catch
            {
                ret = false;
                m_APSetting.APList = new List<APInfo>();
            }

            return ret;
        }

        /// <summary>
        /// AP情報を返す。
        /// </summary>
        /// <param name="apID">AP番号</param>
        /// <returns>AP情報</returns>
        public APInfo GetAPInfo(string apID)
        {
            // An empty list goes straight to null; otherwise the first entry whose APID matches
            // exactly (case-sensitive) wins, and later duplicates are never returned.
            if (0 < m_APSetting.APList.Count)
            {
                foreach (APInfo apInfo in m_APSetting.APList)
                {
                    if (apInfo.APID == apID)
                    {
                        return apInfo;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// AP情報を更新する。
        /// </summary>
        /// <param name="apID">AP番号</param>
        /// <param name="apName">AP名称</param>
        /// <returns>True：成功/False：失敗</returns>
        public Boolean UpdateAPInfo(string apID, string apName)
        {
            Boolean ret = true;
            // i counts the entries passed before the match, so APList[i] is the same object as
            // apInfo when the name is set.
            int i = 0;

            try
            {
                foreach (APInfo apInfo in m_APSetting.APList)
                {
                    // An unknown apID leaves the list unchanged and still returns true; false
                    // comes only from an exception, such as a null list.
                    if (apInfo.APID == apID)
                    {
                        m_APSetting.APList[i].APName = apName;
                        break;
                    }
                    i++;
                }
            }
            catch
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// AP情報の保存をする。(絶対パス指定）
        /// </summary>
        /// <param name="filePath">保存先のファイルパス</param>
        /// <returns>True：成功/False：失敗</returns>
        public Boolean APDataSave(string filePath)
        {
            Boolean ret = true;

            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(APSetting));

                // FileMode.Create creates the file or truncates an existing one; a missing folder
                // makes it throw, which is turned into a false result.
                using (FileStream fStream = new FileStream(filePath, FileMode.Create))
                {
                    serializer.Serialize(fStream, m_APSetting);
                }
            }
            catch
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// AP情報の保存をする。
        /// </summary>
        /// <returns>True：成功/False：失敗</returns>
        public Boolean APDataSave()
        {
            return APDataSave(AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.Setting.ToString() + @"/APSetting.xml");
        }

        /// <summary>
        /// AP Setting情報の保存をする（テンポラリフォルダへ出力）
        /// </summary>
        /// <returns>True：成功/False：失敗</returns>
        public Boolean APDataSaveForTemporaryFolder()
        {
            // Same file name as the setting file, but written under the Temporary folder.
            return APDataSave(AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.Temporary.ToString() + @"/APSetting.xml");
        }

        /// <summary>
        /// AP情報リストを返す。
        /// </summary>
        /// <returns>AP情報リスト</returns>
        public List<APInfo> GetAPInfoList()
        {
            // The live list is returned, so changes the caller makes to it are what the next
            // APDataSave writes.
            return m_APSetting.APList;
        }

        /// <summary>
        /// AP Setting情報を初期化する。
        /// </summary>
        /// <param name="filePath">AP Setting情報fileパス</param>
        private void APInfoLoad(string filePath)
        {
            // ファイルがない場合
            if (!File.Exists(filePath))
            {
                // Initialize catches this and reports it only as a false result.
                throw new ApplicationException(string.Format("{0}がありません。", filePath));
            }

            // 読み取り専用を解除する
            File.SetAttributes(filePath, FileAttributes.Normal);

            // loadデータ作成
            XmlSerializer serializer = new XmlSerializer(typeof(APSetting));
            using (FileStream fStream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
            {
                // Replaces the whole object, so anything assigned earlier through the APSetting
                // setter is discarded.
                m_APSetting = (APSetting)serializer.Deserialize(fStream);
            }
        }
    }
}
