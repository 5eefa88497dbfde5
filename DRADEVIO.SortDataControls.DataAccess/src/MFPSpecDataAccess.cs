/*
 * Loads an MFPSpec object from MFPSpec.xml in the Setting folder with XmlSerializer, keeps it in
 * one field, and answers key lookups and list requests from that copy. Initialize returns false
 * and leaves an empty MFPSpecList when the file is missing or cannot be read, and the MFPSpec
 * setter can replace the whole object at any time. Saves write the current object to a given path,
 * the Setting folder or the Temporary folder, overwriting any existing file and returning false on
 * error instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using DRADEVIO.SortDataModels.MFPSpec;
using DRADEVIO.SortDataModels;

namespace DRADEVIO.SortDataControls.DataAccess
{
    public class MFPSpecDataAccess
    {
        /// <summary>
        /// MFPSpec情報
        /// </summary>
        private MFPSpec m_MFPSpec;

        /// <summary>
        /// MFPSpec情報
        /// </summary>
        public MFPSpec MFPSpec
        {
            get { return m_MFPSpec; }
            set { m_MFPSpec = value; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MFPSpecDataAccess()
        {
            // A fresh object keeps the property non-null until Initialize or the setter replaces
            // it.
            m_MFPSpec = new MFPSpec();
        }

        /// <summary>
        /// デストラクタ
        /// </summary>
        ~MFPSpecDataAccess()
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
        public Boolean Initialize()
        {
            Boolean ret = true;

            try
            {
                MFPSpecInfoLoad(AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.Setting.ToString() + @"/MFPSpec.xml");
            }
            catch
            {
                ret = false;
                // Reached on a missing file, unreadable XML or IO error; lookups then return null
                // and the list getter returns an empty list.
                m_MFPSpec.MFPSpecList = new List<MFPSpecInfo>();
            }

            return ret;
        }

        /// <summary>
        /// MFPSpec情報を返す。
        /// </summary>
        /// <param name="mfpKey">機番</param>
        /// <returns>MFPSpec情報</returns>
        public MFPSpecInfo GetMFPSpecInfo(int mfpKey)
        {
            // Compares the integer key; the first matching entry wins and null is returned when
            // none matches.
            foreach (MFPSpecInfo mfpSpecInfo in m_MFPSpec.MFPSpecList)
            {
                if (mfpSpecInfo.Key == mfpKey)
                {
                    return mfpSpecInfo;
                }
            }
            return null;
        }

        /// <summary>
        /// MFPSpec情報リストを返す。
        /// </summary>
        /// <returns>MFPSpec情報</returns>
        public List<MFPSpecInfo> GetMFPSpecInfoList()
        {
            // The live list is returned, so caller changes are what the next save writes.
            return m_MFPSpec.MFPSpecList;
        }

        /// <summary>
        /// MFPSpec情報の保存をする。（絶対パス指定）
        /// </summary>
        /// <param name="filePath">保存先のファイルパス</param>
        /// <returns>True：成功/False：失敗</returns>
        public Boolean MFPSpecDataSave(string filePath)
        {
            Boolean ret = true;

            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(MFPSpec));

                // FileMode.Create overwrites an existing file; a missing folder makes the save
                // return false.
                using (FileStream fStream = new FileStream(filePath, FileMode.Create))
                {
                    serializer.Serialize(fStream, m_MFPSpec);
                }
            }
            catch
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// MFPSpec情報の保存をする。
        /// </summary>
        /// <returns>True：成功/False：失敗</returns>
        public Boolean MFPSpecDataSave()
        {
            return MFPSpecDataSave(AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.Setting.ToString() + @"/MFPSpec.xml");
        }

        /// <summary>
        /// MFPSpec情報の保存をする（テンポラリフォルダへ出力）
        /// </summary>
        /// <returns>True：成功/False：失敗</returns>
        public Boolean MFPSpecDataSaveForTemporaryFolder()
        {
            // Same file name as the setting file, written under the Temporary folder.
            return MFPSpecDataSave(AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.Temporary.ToString() + @"/MFPSpec.xml");
        }

        /// <summary>
        /// MFPSpec情報を初期化する。
        /// </summary>
        /// <param name="filePath">MFPSpec情報fileパス</param>
        private void MFPSpecInfoLoad(string filePath)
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
            XmlSerializer serializer = new XmlSerializer(typeof(MFPSpec));
            using (FileStream fStream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
            {
                // Replaces the whole object, so anything assigned earlier through the setter is
                // discarded.
                m_MFPSpec = (MFPSpec)serializer.Deserialize(fStream);
            }
        }
    }
}
