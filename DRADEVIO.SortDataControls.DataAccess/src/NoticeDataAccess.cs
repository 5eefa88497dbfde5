/*
 * Holds one notice configuration in memory, loading it from and saving it to an XML file with
 * XmlSerializer. Initialize reads the file through NoticeSettingLoad. That step turns the stored
 * SMTP password back with PasswordCryptAccess, copies older string mail lists into NoticeMailInfo
 * entries and strips line breaks from message titles. The Select, Insert, Update and Delete
 * methods then work directly on the lists inside the shared m_NoticeSetting object, matching
 * entries by ID or by name. Nothing reaches disk until a NoticeSettingDataSave overload serializes
 * that same object.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using DRADEVIO.SortDataModels;
using DRADEVIO.SortDataModels.Notice;

namespace DRADEVIO.SortDataControls.DataAccess
{
    public class NoticeDataAccess
    {
        #region フィールド

        /// <summary>
        /// The one settings object every method reads and changes. Loading may replace it with a
        /// freshly deserialized one, and the save methods serialize it as it stands.
        /// </summary>
        private NoticeSetting m_NoticeSetting;

        #endregion

        #region コンストラクタ・デストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public NoticeDataAccess()
        {
            // Gives the accessors an object before Initialize runs, and keeps one in place if
            // loading fails before the file is deserialized.
            m_NoticeSetting = new NoticeSetting();
        }

        /// <summary>
        /// デストラクタ
        /// </summary>
        ~NoticeDataAccess()
        {
            Dispose();
        }

        #endregion

        #region インターフェース

        /// <summary>
        /// リソースを解放します。
        /// </summary>
        public virtual void Dispose()
        {
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// [getter/setter] NoticeSetting NoticeSetting
        /// </summary>
        public NoticeSetting NoticeSetting
        {
            get
            {
                return m_NoticeSetting;
            }
            set
            {
                m_NoticeSetting = value;
            }
        }

        #endregion

        #region 公開メソッド

        /// <summary>
        /// 初期化(NoticeSetting.xml)
        /// </summary>
        public bool Initialize()
        {
            bool ret = true;

            try
            {
                // The path is the base directory plus the enum member's name, for example base
                // directory followed by "SettingFolder/NoticeSetting.xml". The parameterless save
                // writes to this same path.
                NoticeSettingLoad(AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.SettingFolder.ToString() + "/NoticeSetting.xml");
            }
            catch
            {
                // Any failure, including a missing file, shows only in the return value. The
                // folder list is reset to empty, while the other settings stay as they were, or as
                // freshly deserialized if the failure came after reading.
                ret = false;
                m_NoticeSetting.NoticeList = new List<NoticeFolderSetting>();
            }

            return ret;
        }

        /// <summary>
        /// 初期化(ファイル指定)
        /// </summary>
        public bool Initialize(string filePath)
        {
            bool ret = true;

            try
            {
                NoticeSettingLoad(filePath);
            }
            catch
            {
                ret = false;
                m_NoticeSetting.NoticeList = new List<NoticeFolderSetting>();
            }

            return ret;
        }


        /// <summary>
        /// 通知設定情報取得
        /// </summary>
        public NoticeSetting GetNoticeSettingInfo()
        {
            return m_NoticeSetting;
        }

        /// <summary>
        /// 通知フォルダ設定リスト取得
        /// </summary>
        public List<NoticeFolderSetting> GetNoticeFolderList()
        {
            // Returns the live list, not a copy, so a caller's changes to it go into the next
            // save.
            return m_NoticeSetting.NoticeList;
        }

        /// <summary>
        /// 通知グループ情報リスト取得
        /// </summary>
        public List<NoticeGroupInfo> GetNoticeGroupList()
        {
            return m_NoticeSetting.NoticeGroupList;
        }

        /// <summary>
        /// 通知機能SMTP情報取得
        /// </summary>
        public SMTPInfo SelectSMTPInfo()
        {
            return m_NoticeSetting.SMTPInfo;
        }

        /// <summary>
        /// 通知フォルダ設定情報の登録
        /// </summary>
        public bool InsertFolderSetting(NoticeFolderSetting obj)
        {
            bool ret = true;

            try
            {
                // No check for an existing NoticeInfoID, so duplicates can be added, and the ID
                // lookups and updates then act on the first one only. Returns false only when Add
                // throws.
                m_NoticeSetting.NoticeList.Add(obj);
            }
            catch
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// 通知グループ情報の登録
        /// </summary>
        public bool InsertGroupInfo(NoticeGroupInfo obj)
        {
            bool ret = true;

            try
            {
                m_NoticeSetting.NoticeGroupList.Add(obj);
            }
            catch
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// 通知フォルダ設定情報取得
        /// </summary>
        public NoticeFolderSetting SelectNoticeFolderInfo(string noticeInfoID)
        {
            // Starts from a new empty object, so a miss returns a default instance rather than
            // null. Callers tell a miss from a hit by its fields.
            NoticeFolderSetting obj = new NoticeFolderSetting();

            foreach (NoticeFolderSetting tmp in m_NoticeSetting.NoticeList)
            {
                if (tmp.NoticeInfoID == noticeInfoID)
                {
                    obj = tmp;
                    break;
                }
            }

            return obj;
        }

        /// <summary>
        /// 通知フォルダ設定情報取得
        /// </summary>
        public NoticeFolderSetting SelectNameNoticeFolderInfo(string noticeInfoName)
        {
            NoticeFolderSetting obj = new NoticeFolderSetting();

            foreach (NoticeFolderSetting tmp in m_NoticeSetting.NoticeList)
            {
                // Same search as SelectNoticeFolderInfo, but keyed on NoticeInfoName, the key
                // DeleteNoticeFolderSetting also uses.
                if (tmp.NoticeInfoName == noticeInfoName)
                {
                    obj = tmp;
                    break;
                }
            }

            return obj;
        }

        /// <summary>
        /// 通知グループ情報取得
        /// </summary>
        public NoticeGroupInfo SelectNoticeGroupInfo(string groupID)
        {
            NoticeGroupInfo obj = new NoticeGroupInfo();

            foreach (NoticeGroupInfo tmp in m_NoticeSetting.NoticeGroupList)
            {
                if (tmp.GroupID == groupID)
                {
                    obj = tmp;
                    break;
                }
            }

            return obj;
        }

        /// <summary>
        /// 通知グループ情報取得
        /// </summary>
        public NoticeGroupInfo SelectNameNoticeGroupInfo(string groupName)
        {
            NoticeGroupInfo obj = new NoticeGroupInfo();

            foreach (NoticeGroupInfo tmp in m_NoticeSetting.NoticeGroupList)
            {
                if (tmp.GroupName == groupName)
                {
                    obj = tmp;
                    break;
                }
            }

            return obj;
        }

        /// <summary>
        /// 通知グループIDの取得
        /// </summary>
        public string SelectNoticeGroupID(string groupName)
        {
            // An empty string is returned when no group has that name.
            string ret = "";

            foreach (NoticeGroupInfo tmp in m_NoticeSetting.NoticeGroupList)
            {
                // CompareTo compares by the current culture, unlike the == used by the other name
                // lookups, so a name can match here and not in SelectNameNoticeGroupInfo.
                if (tmp.GroupName.CompareTo(groupName) == 0)
                {
                    ret = tmp.GroupID;
                    break;
                }
            }

            return ret;
        }

        /// <summary>
        /// 通知有効/無効確認
        /// </summary>
        public bool CheckNoticeFunction()
        {
            throw new InvalidOperationException("通知機能有効/無効の持ち方変更に伴う修正が必要");
        }

        /// <summary>
        /// 通知有効/無効変更
        /// </summary>
        public void UpdateNoticeFunction(bool isNoticeFunction)
        {
        }
        
        /// <summary>
        /// 通知フォルダ設定情報更新
        /// </summary>
        public bool UpdateNoticeFolderSetting(NoticeFolderSetting obj)
        {
            bool ret = true;

            try
            {
                // Replaces the first entry with the same NoticeInfoID by the given object. If none
                // matches, nothing changes and the method still returns true.
                for (int i = 0; i < m_NoticeSetting.NoticeList.Count; i++)
                {
                    if (obj.NoticeInfoID == m_NoticeSetting.NoticeList[i].NoticeInfoID)
                    {
                        m_NoticeSetting.NoticeList[i] = obj;
                        break;
                    }
                }
            }
            catch
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// 通知グループ情報更新
        /// </summary>
        public bool UpdateNoticeGroupInfo(NoticeGroupInfo obj)
        {
            bool ret = true;

            try
            {
                // Same replace-first-match rule as UpdateNoticeFolderSetting, keyed on GroupID.
                for (int i = 0; i < m_NoticeSetting.NoticeGroupList.Count; i++)
                {
                    if (obj.GroupID == m_NoticeSetting.NoticeGroupList[i].GroupID)
                    {
                        m_NoticeSetting.NoticeGroupList[i] = obj;
                        break;
                    }
                }
            }
            catch
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// 通知機能SMTP情報更新
        /// </summary>
        public void UpdateNoticeSMTPInfo(SMTPInfo obj)
        {
            // Replaces the whole SMTPInfo reference. NoticeSettingDataSave reads
            // SMTPInfo.SMTPPassword before its try block, so saving needs this to be non-null.
            m_NoticeSetting.SMTPInfo = obj;
        }

        /// <summary>
        /// 通知フォルダ設定情報削除
        /// </summary>
        public bool DeleteNoticeFolderSetting(string strName)
        {
            bool ret = true;
  
            try
            {
                // Deletes by NoticeInfoName, not by ID, and removes only the first match. Breaking
                // right after RemoveAt means the element that shifts into index i is never
                // examined. Returns true even when no name matched.
                for (int i=0; i < m_NoticeSetting.NoticeList.Count; i++)
                {
                    if (strName == m_NoticeSetting.NoticeList[i].NoticeInfoName)
                    {
                        m_NoticeSetting.NoticeList.RemoveAt(i);
                        break;
                    }
                }
            }
            catch
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// 通知グループ情報削除
        /// </summary>
        public bool DeleteNoticeGroupInfo(string strName)
        {
            bool ret = true;

            try
            {
                // Same first-match removal as DeleteNoticeFolderSetting, keyed on GroupName.
                for (int i=0 ; i < m_NoticeSetting.NoticeGroupList.Count; i++)
                {
                    if (strName == m_NoticeSetting.NoticeGroupList[i].GroupName)
                    {
                        m_NoticeSetting.NoticeGroupList.RemoveAt(i);
                        break;
                    }
                }
            }
            catch
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// 通知設定ファイル保存
        /// </summary>
        public bool NoticeSettingDataSave(string filePath)
        {
            bool ret = true;
            // Taken before the try, so the catch can put the in-memory password back whichever
            // step fails.
            string orgSmtpPass = m_NoticeSetting.SMTPInfo.SMTPPassword;

            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(NoticeSetting));
                // FileMode.Create creates the file or truncates an existing one, so the old
                // content is gone once the stream opens.
                using (FileStream fs = new FileStream(filePath, FileMode.Create))
                {
                    //暗号化（パスワードの同時保存は行わない）
                    m_NoticeSetting.SMTPInfo.SMTPPassword = PasswordCryptAccess.RegSetStrCrypto(orgSmtpPass);

                    // The file receives the password as returned by RegSetStrCrypto. The next line
                    // restores the original in memory, so SelectSMTPInfo returns the same value as
                    // before the save.
                    serializer.Serialize(fs, m_NoticeSetting); //保存書込
                    m_NoticeSetting.SMTPInfo.SMTPPassword = orgSmtpPass;
                }
            }
            catch
            {
                // Only restores when encryption already replaced the value.
                if (m_NoticeSetting.SMTPInfo.SMTPPassword != orgSmtpPass)
                {
                    m_NoticeSetting.SMTPInfo.SMTPPassword = orgSmtpPass;
                }
                ret = false;
            }

            return ret;
        }


        /// <summary>
        /// ファイル保存
        /// </summary>
        public bool NoticeSettingDataSave()
        {
            return NoticeSettingDataSave(AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.SettingFolder.ToString() + "/NoticeSetting.xml");
        }

        /// <summary>
        /// ファイル保存
        /// </summary>
        public bool NoticeSettingDataSaveForTemporaryFolder()
        {
            // Same save, but into TemporaryFolder under the base directory, leaving the file in
            // SettingFolder untouched.
            return NoticeSettingDataSave(AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.TemporaryFolder.ToString() + "/NoticeSetting.xml");
        }

        #endregion

        #region 非公開メソッド

        /// <summary>
        /// 通知設定ファイルロード
        /// </summary>
        private void NoticeSettingLoad(string filePath)
        {
            // A missing file raises an ApplicationException, which both Initialize overloads catch
            // and turn into a false return.
            if (!File.Exists(filePath))
            {
                Exception ex = new ApplicationException(String.Format("{0}がありません。", filePath));
                throw ex;
            }

            // Clears attributes such as read-only, so a later save with FileMode.Create to this
            // path is not refused because of that flag.
            File.SetAttributes(filePath, FileAttributes.Normal);

            XmlSerializer serializer = new XmlSerializer(typeof(NoticeSetting));
            using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
            {
                // Replaces the whole settings object. Lists a caller got earlier from the getters
                // still belong to the old object.
                m_NoticeSetting = (NoticeSetting)serializer.Deserialize(fs);
            }

            // Converts the stored password back, so the in-memory value is the one
            // NoticeSettingDataSave converts again on write.
            m_NoticeSetting.SMTPInfo.SMTPPassword = PasswordCryptAccess.RegGetStrCrypto(m_NoticeSetting.SMTPInfo.SMTPPassword);

            // リストが空で以前のグループメールがある場合には、追加する（エラーケア）
            for (int j = 0; j < m_NoticeSetting.NoticeGroupList.Count; j++) // グループあったとき
            {
                List<string> maillist = m_NoticeSetting.NoticeGroupList[j].MailList;
                List<NoticeMailInfo> maillistEx = m_NoticeSetting.NoticeGroupList[j].NoticeMailList;
                // For example, a group whose MailList holds two strings and whose NoticeMailList
                // is empty gains two NoticeMailInfo entries. A group whose NoticeMailList already
                // has entries is left alone, and MailList itself is never cleared.
                if (maillist.Count != 0 && maillistEx.Count == 0) // 以前にMailList(string)構成で追加していて、まだメール追加を行ったことがないケース
                {
                    for (int i = 0; i < maillist.Count; i++) // copy string to class 
                    {
                        maillistEx.Add(new NoticeMailInfo(maillist[i]));
                    }
                }
            }
            // メッセージタイトル改行除去
            for (int i = 0; i < m_NoticeSetting.NoticeList.Count; i++)
            {
                // For example, a title "A\r\nB" becomes "AB".
                m_NoticeSetting.NoticeList[i].MessageTitle = m_NoticeSetting.NoticeList[i].MessageTitle.Replace("\r", "").Replace("\n", "");
            }
        }

        #endregion
    }
}
