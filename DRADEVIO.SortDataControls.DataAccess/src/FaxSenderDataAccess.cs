/*
 * Loads FAX sender settings from an XML file with XmlSerializer into one field and serves lookups,
 * list replacement and saves from it. The parameterless Initialize also makes the list start with
 * a default entry whose ID is "FAX_DEFAULT": it adds one to an empty list, or moves an existing
 * default, or a new one, to the front while keeping the other entries in order. Initialize(string)
 * only loads and does no such step. A failed load makes either Initialize return false with an
 * empty list, and saving overwrites the target file in the Setting or Temporary folder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml.Serialization;
using DRADEVIO.SortDataModels.FaxSender;
using DRADEVIO.SortDataModels;

namespace DRADEVIO.SortDataControls.DataAccess
{
    public class FaxSenderDataAccess
    {
        /// <summary>
        /// FAX送信元情報
        /// </summary>
        private FAXSenderSetting m_FAXSenderSetting;

        /// <summary>
        /// FAX送信元情報
        /// </summary>
        public FAXSenderSetting FAXSenderSetting
        {
            get { return m_FAXSenderSetting; }
            set { m_FAXSenderSetting = value; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FaxSenderDataAccess()
        {
            // A fresh object keeps the property non-null until a load or the setter replaces it.
            m_FAXSenderSetting = new FAXSenderSetting();
        }

        /// <summary>
        /// デストラクタ
        /// </summary>
        ~FaxSenderDataAccess()
        {
            // Forwards to the virtual Dispose, which is empty here.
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
        /// <returns>True：成功/False：失敗</returns>
        public Boolean Initialize()
        {
            Boolean ret = true;

            try
            {
                // The path is the base directory, the folder named after the enum member
                // "Setting", then the file name.
                FAXSenderInfoLoad(AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.Setting.ToString() + @"/FaxSenderSetting.xml");
            }
            catch
            {
                ret = false;
                // A missing file, unreadable XML or IO error leaves an empty list, which the step
                // below then fills with the default entry.
                m_FAXSenderSetting.FAXSenderList = new List<FAXSenderInfo>();
            }

            // An empty list, including one left by a failed load, gets only the default entry, so
            // index 0 always exists after this method.
            if (0 == m_FAXSenderSetting.FAXSenderList.Count)
            {
                FAXSenderInfo senderInfo = new FAXSenderInfo();
                senderInfo.FAXSenderID = "FAX_DEFAULT";
                // FAXID gets a placeholder text that says no fax number is set, not an actual
                // number.
                senderInfo.FAXID = "FAX番号未指定";
                m_FAXSenderSetting.FAXSenderList.Add(senderInfo);
            }
            else if (m_FAXSenderSetting.FAXSenderList[0].FAXSenderID != "FAX_DEFAULT")
            {
                // The list is rebuilt as the default first, then the remaining entries in their
                // old order; [A, FAX_DEFAULT, B] becomes [FAX_DEFAULT, A, B], and [A, B] becomes
                // [new default, A, B].
                List<FAXSenderInfo> v_FAXSenderList = new List<FAXSenderInfo>();
                FAXSenderInfo senderInfo = null;

                // すでに他に登録されていないか
                foreach (FAXSenderInfo fax in m_FAXSenderSetting.FAXSenderList)
                {
                    if (fax.FAXSenderID == "FAX_DEFAULT")
                    {
                        senderInfo = fax;
                        // 先頭に入れ直すため削除する
                        m_FAXSenderSetting.FAXSenderList.Remove(fax);
                        // Leaving the loop right after Remove is required, because changing a List
                        // while enumerating it makes the next step of foreach throw; only the
                        // first default entry is moved.
                        break;
                    }
                }

                // 見つからないので追加
                if (senderInfo == null)
                {
                    senderInfo = new FAXSenderInfo();
                    senderInfo.FAXSenderID = "FAX_DEFAULT";
                    senderInfo.FAXID = "FAX番号未指定";
                }
                v_FAXSenderList.Add(senderInfo);

                // すでにFAX送信元リストにある情報をDefaultの次に入れていく
                v_FAXSenderList.AddRange(m_FAXSenderSetting.FAXSenderList);
                // テンポラリをセットする
                m_FAXSenderSetting.FAXSenderList = v_FAXSenderList;
            }

            return ret;
        }

        /// <summary>
        /// 初期設定
        /// </summary>
        /// <param name="filePath">ファイルパス</param>
        /// <returns>True：成功/False：失敗</returns>
        public Boolean Initialize(string filePath)
        {
            Boolean ret = true;

            try
            {
                FAXSenderInfoLoad(filePath);
            }
            catch
            {
                ret = false;
                // Unlike the parameterless overload, no default entry is inserted here, so the
                // list can stay empty.
                m_FAXSenderSetting.FAXSenderList = new List<FAXSenderInfo>();
            }

            return ret;
        }

        /// <summary>
        /// FAX送信元情報を返す。
        /// </summary>
        /// <param name="faxSenderID">FAX送信元ID</param>
        /// <returns>FAX送信元情報</returns>
        public FAXSenderInfo GetFAXSenderInfo(string faxSenderID)
        {
            // Returns the first entry with an exactly equal ID, or null when none matches.
            foreach (FAXSenderInfo senderInfo in m_FAXSenderSetting.FAXSenderList)
            {
                if (senderInfo.FAXSenderID == faxSenderID)
                {
                    return senderInfo;
                }
            }
            return null;
        }
        
        /// <summary>
        /// FAX送信元リスト情報を更新する。
        /// </summary>
        /// <param name="infoList">FAX送信元情報リスト</param>
        public void UpdateFAXSenderInfoList(List<FAXSenderInfo> infoList)
        {
            // The caller's list is stored by reference with no default-entry step, so its first
            // element is whatever the caller put there.
            m_FAXSenderSetting.FAXSenderList = infoList;
        }

        /// <summary>
        /// FAX送信元情報の保存をする。（絶対パス指定）
        /// </summary>
        /// <param name="filePath">保存先のファイルパス</param>
        /// <returns>True：成功/False：失敗</returns>
        public Boolean FaxSenderDataSave(string filePath)
        {
            Boolean ret = true;

            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(FAXSenderSetting));

                // FileMode.Create overwrites an existing file; a missing folder or any other error
                // yields false instead of an exception.
                using (FileStream fStream = new FileStream(filePath, FileMode.Create))
                {
                    serializer.Serialize(fStream, m_FAXSenderSetting);
                }
            }
            catch
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// FAX送信元情報の保存をする。
        /// </summary>
        /// <returns>True：成功/False：失敗</returns>
        public Boolean FaxSenderDataSave()
        {
            return FaxSenderDataSave(AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.Setting.ToString() + @"/FaxSenderSetting.xml");
        }

        /// <summary>
        /// FAX Sender Setting情報の保存をする（テンポラリフォルダへ出力）
        /// </summary>
        /// <returns>True：成功/False：失敗</returns>
        public Boolean FaxSenderDataSaveForTemporaryFolder()
        {
            return FaxSenderDataSave(AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.Temporary.ToString() + @"/FaxSenderSetting.xml");
        }

        /// <summary>
        /// FAX送信元情報リストを返す。
        /// </summary>
        /// <returns>FAX送信元情報</returns>
        public List<FAXSenderInfo> GetFAXSenderInfoList()
        {
            // The live list is returned, so the caller's changes are saved by the next
            // FaxSenderDataSave.
            return m_FAXSenderSetting.FAXSenderList;
        }

        /// <summary>
        /// FAX Sender Setting情報を初期化する。
        /// </summary>
        /// <param name="filePath">FAX送信元情報fileパス</param>
        private void FAXSenderInfoLoad(string filePath)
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
            XmlSerializer serializer = new XmlSerializer(typeof(FAXSenderSetting));
            using (FileStream fStream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
            {
                // Replaces the whole object, discarding any list set earlier through the setter or
                // UpdateFAXSenderInfoList.
                m_FAXSenderSetting = (FAXSenderSetting)serializer.Deserialize(fStream);
            }
        }
    }
}
