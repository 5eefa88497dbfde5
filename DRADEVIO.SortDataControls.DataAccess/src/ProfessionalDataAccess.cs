/*
 * Holds the application's professional settings (log, backup, button, SSL and MFP registration
 * data) in one ProfessionalSetting object that is loaded from and saved to XML. Initialize reads
 * ProfessionalSetting.xml from the Conf folder under the base directory; on any failure it returns
 * false and installs default sub-settings. The Select methods hand out the live sub-objects and
 * the Update methods swap them in memory, but nothing reaches disk until
 * ProfessionalSettingDataSave runs. The backup SMB password is stored encrypted in the file but
 * held as plain text in memory: loading decrypts it and saving encrypts it around serialization.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

using DRADEVIO.SortDataModels;
using DRADEVIO.SortDataModels.Professional;

namespace DRADEVIO.SortDataControls.DataAccess
{
    /// <summary>
    /// プロフェッショナルデータアクセスクラス
    /// </summary>
    public class ProfessionalDataAccess
    {
        #region 定数
        /// <summary>
        /// File name of the default certificate, which is expected directly in the application base
        /// directory when settings cannot be loaded.
        /// </summary>
        private const string m_CertificateName = "syoumei.p12";
        #endregion

        #region メンバ変数
        private ProfessionalSetting m_ProfessionalSetting;
        #endregion

        #region プロパティ
        public ProfessionalSetting ProfessionalSetting
        {
            get { return m_ProfessionalSetting; }
            set { m_ProfessionalSetting = value; }
        }
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ProfessionalDataAccess()
        {
            // Created here so the getters have an object before Initialize runs; a successful load
            // replaces it entirely.
            m_ProfessionalSetting = new ProfessionalSetting();
        }

        /// <summary>
        /// デストラクタ
        /// </summary>
        ~ProfessionalDataAccess()
        {
            Dispose();
        }

        /// <summary>
        /// ファイルを閉じます
        /// </summary>
        public virtual void Dispose()
        {

        }

        #region メソッド
        /// <summary>
        /// データロード
        /// </summary>
        public bool Initialize()
        {
            bool blnRet = true;

            try
            {
                ProfessionalInfoLoad(AppDomain.CurrentDomain.BaseDirectory + EnumFolderName.Conf + "/ProfessionalSetting.xml");
            }
            catch
            {
                // On failure, only the log, backup, button and SSL parts are reset; other parts
                // keep whatever the current setting object holds, including a deserialized object
                // whose password decryption failed.
                blnRet = false;
                m_ProfessionalSetting.APButtonInfo = new APButtonInfo();

                m_ProfessionalSetting.BackupInfo = new BackupInfo();

                m_ProfessionalSetting.LogInfo = new LogSetting();

                m_ProfessionalSetting.SSLInfo = new SSLInfo();
                m_ProfessionalSetting.SSLInfo.CertificatePath = AppDomain.CurrentDomain.BaseDirectory + @"/" + ProfessionalDataAccess.m_CertificateName;
            }

            return blnRet;
        }

        /// <summary>
        /// ログ情報取得
        /// </summary>
        /// <returns>ログ情報</returns>
        public LogSetting SelectLogSetting()
        {
            // The Select methods return references to the live objects, so a caller's edits change
            // the in-memory settings directly.
            return m_ProfessionalSetting.LogInfo;
        }

        /// <summary>
        /// バックアップ情報取得
        /// </summary>
        /// <returns>バックアップ情報</returns>
        public BackupInfo SelectBackupInfo()
        {
            return m_ProfessionalSetting.BackupInfo;
        }

        /// <summary>
        /// ログ操作ボタン情報取得
        /// </summary>
        /// <returns>ログ操作ボタン情報</returns>
        public APButtonInfo SelectAPButtonInfo()
        {
            return m_ProfessionalSetting.APButtonInfo;
        }

        /// <summary>
        /// SSL情報取得
        /// </summary>
        /// <returns>SSL情報</returns>
        public SSLInfo SelectSSLInfo()
        {
            return m_ProfessionalSetting.SSLInfo;
        }

        /// <summary>
        /// 情報取得
        /// </summary>
        /// <returns>情報</returns>
        public MFPRegistSetting SelectMFPRegistSetting()
        {
            return m_ProfessionalSetting.MFPRegistSetting;
        }

        /// <summary>
        /// SSL情報取得
        /// </summary>
        /// <returns>SSL情報</returns>
        public bool CheckSSLFunction()
        {
            return m_ProfessionalSetting.SSLInfo.IsSSLFunction;
        }

        /// <summary>
        /// ログ情報更新
        /// </summary>
        public void UpdateLogSetting(LogSetting objLogSetting)
        {
            // The Update methods only replace the reference in memory; call
            // ProfessionalSettingDataSave to persist the change.
            m_ProfessionalSetting.LogInfo = objLogSetting;
        }

        /// <summary>
        /// バックアップ情報更新
        /// </summary>
        public void UpdateBackupInfo(BackupInfo objBackup)
        {
            m_ProfessionalSetting.BackupInfo = objBackup;
        }

        /// <summary>
        /// ログ操作ボタン情報更新
        /// </summary>
        public void UpdateAPButtonInfo(APButtonInfo objAPButtong)
        {
            m_ProfessionalSetting.APButtonInfo = objAPButtong;
        }

        /// <summary>
        /// SSL情報更新
        /// </summary>
        public void UpdateSSLInfo(SSLInfo objSSLInfo)
        {
            m_ProfessionalSetting.SSLInfo = objSSLInfo;
        }

        /// <summary>
        /// 情報更新
        /// </summary>
        public void UpdateMFPRegistSetting(MFPRegistSetting objMFPRegistSetting)
        {
            m_ProfessionalSetting.MFPRegistSetting = objMFPRegistSetting;
        }

        /// <summary>
        /// リスト情報更新
        /// </summary>
        public void UpdateMFPIconList(List<MFPIconInfo> list)
        {
            // Replaces the icon list inside the existing MFPIconSetting object rather than the
            // object itself, so that object must already be present.
            m_ProfessionalSetting.MFPIconSetting.MFPIconList = list;
        }

        /// <summary>
        /// プロフェッショナル情報保存
        /// </summary>
        /// <param name="filePath">ファイルパス</param>
        public bool ProfessionalSettingDataSave(string filePath)
        {
            bool blnRet = true;

            try
            {
                XmlSerializer ser = new XmlSerializer(typeof(ProfessionalSetting));
                // FileMode.Create overwrites the target; any failure, including one during
                // encryption, is caught and reported only by a false return.
                using (FileStream fs = new FileStream(filePath, FileMode.Create))
                {
                    string password = m_ProfessionalSetting.BackupInfo.SMBInfo.Password;// 文字化けの対策
                    // The encrypted form is swapped in just for serialization, so the written XML
                    // never holds the plain password.
                    m_ProfessionalSetting.BackupInfo.SMBInfo.Password = DRADEVIO.SortDataControls.DataAccess.PasswordCryptAccess.RegSetStrCrypto(password);
                    try
                    {
                        ser.Serialize(fs, m_ProfessionalSetting);
                    }
                    finally
                    {
                        // Restoring in finally keeps the in-memory password plain even when
                        // serialization fails; otherwise the next save would encrypt an already
                        // encrypted value.
                        m_ProfessionalSetting.BackupInfo.SMBInfo.Password = password;
                    }
                }
            }
            catch
            {
                blnRet = false;
            }
            return blnRet;
        }

        /// <summary>
        /// プロフェッショナル情報ロード
        /// </summary>
        /// <param name="filePath">ファイルパス</param>
        private void ProfessionalInfoLoad(string filePath)
        {
            if (File.Exists(filePath) == false)
            {
                // A missing file throws so that Initialize falls into its default branch.
                throw new ApplicationException(String.Format("{0}がありません。", filePath));
            }

            // Attributes are reset to Normal before reading, which clears read-only or hidden
            // flags; this stream itself opens with read access only.
            File.SetAttributes(filePath, FileAttributes.Normal);

            XmlSerializer ser = new XmlSerializer(typeof(ProfessionalSetting));
            using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
            {
                m_ProfessionalSetting = (ProfessionalSetting)ser.Deserialize(fs);
                // Decrypting right after deserializing mirrors the encryption done on save, so
                // callers always see the plain password.
                m_ProfessionalSetting.BackupInfo.SMBInfo.Password = DRADEVIO.SortDataControls.DataAccess.PasswordCryptAccess.RegGetStrCrypto(m_ProfessionalSetting.BackupInfo.SMBInfo.Password);
                fs.Close();
            }
        }

        #endregion
    }
}
