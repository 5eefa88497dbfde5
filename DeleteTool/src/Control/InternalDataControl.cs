/*
 * Reads two settings objects from XML files kept beside the executable and writes only the search
 * settings back. Initialize must run before either property returns anything but null, and it
 * stops with ApplicationException if a file is missing. SearchSettingSave serializes whatever
 * object the MFPSearchSetting property currently holds, so a caller changes or replaces that
 * object and then saves it.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using DRADEVIO.ApSetup.DataModels;

namespace DeleteTool.Control
{
    /// <summary>
    /// データ制御クラス。検索設定とOpenAPI設定を、実行ファイルと同じフォルダの設定ファイルから読み込み、
    /// 検索設定を保存します。
    /// </summary>
    public class InternalDataControl
    {
        /// <summary>
        /// 検索設定ファイル名（MFPSearchSetting）
        /// </summary>
        private const string SEARCHSETTING_FILEPATH = "DeleteToolSearchSetting.xml";

        /// <summary>
        /// OpenAPI設定ファイル名（SetupOpenAPISetting）
        /// </summary>
        private const string OPENAPISETTING_FILEPATH = "DeleteToolOpenApiSetting.xml";

        /// <summary>
        /// 検索設定
        /// </summary>
        private MFPSearchSetting m_MFPSearchSetting;

        /// <summary>
        /// OpenAPI設定
        /// </summary>
        private SetupOpenAPISetting m_OpenAPISetting;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public InternalDataControl()
        {
        }

        /// <summary>
        /// 初期化処理。設定ファイルを読み込みます。
        /// </summary>
        public void Initialize()
        {
            // The search settings load first, so if their file is missing the exception leaves
            // m_OpenAPISetting null as well.
            m_MFPSearchSetting = (MFPSearchSetting)SettingLoad(typeof(MFPSearchSetting), SEARCHSETTING_FILEPATH);
            m_OpenAPISetting = (SetupOpenAPISetting)SettingLoad(typeof(SetupOpenAPISetting), OPENAPISETTING_FILEPATH);
        }

        /// <summary>
        /// 検索設定保存
        /// </summary>
        public void SearchSettingSave()
        {
            XmlSerializer xs = new XmlSerializer(typeof(MFPSearchSetting));
            // FileMode.Create truncates an existing file or creates a new one, so the file always
            // holds the latest serialized object and nothing of older content.
            using (FileStream fs = new FileStream(GetSettingFilePath(SEARCHSETTING_FILEPATH), FileMode.Create))
            {
                xs.Serialize(fs, m_MFPSearchSetting);
            }
        }

        /// <summary>
        /// 設定ファイル読み込み
        /// </summary>
        /// <param name="type">設定クラス</param>
        /// <param name="fileName">設定ファイル名</param>
        /// <returns>設定</returns>
        private object SettingLoad(Type type, string fileName)
        {
            string settingFilePath = GetSettingFilePath(fileName);
            if (!File.Exists(settingFilePath))
            {
                // The message names the full path that was looked for, which makes a wrong base
                // folder visible.
                throw new ApplicationException(string.Format("{0}がありません。", settingFilePath));
            }

            XmlSerializer xs = new XmlSerializer(type);
            // Opened read-only; malformed XML makes Deserialize throw InvalidOperationException,
            // which reaches Initialize's caller.
            using (FileStream fs = new FileStream(settingFilePath, FileMode.Open, FileAccess.Read))
            {
                return xs.Deserialize(fs);
            }
        }

        /// <summary>
        /// 設定ファイルパス（実行ファイルと同じフォルダ）
        /// </summary>
        private static string GetSettingFilePath(string fileName)
        {
            // Based on the executable's folder rather than the current directory, so launching
            // from elsewhere finds the same files: a base of "C:\App\" gives
            // "C:\App\DeleteToolSearchSetting.xml".
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName);
        }

        /// <summary>
        /// 検索設定
        /// </summary>
        public MFPSearchSetting MFPSearchSetting
        {
            get { return m_MFPSearchSetting; }
            // Assigning here saves nothing; SearchSettingSave must be called to write the new
            // object.
            set { m_MFPSearchSetting = value; }
        }

        /// <summary>
        /// OpenAPI設定
        /// </summary>
        public SetupOpenAPISetting OpenAPISetting
        {
            // Read-only, and no method writes this file, so OpenAPI settings change only by
            // editing the XML.
            get { return m_OpenAPISetting; }
        }
    }
}
