/*
 * Holds the log file path and log level that SMConvertor uses, filled from SMConvertorSetting.xml
 * in the executable's directory. Initialize loads that XML with XmlSerializer into a second
 * instance and copies both properties onto this one. It must therefore run before the values are
 * read. Until then LogFilePath is null and LogOutputType is NoOutput (0).
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace DRADEVIO.Convert
{
    /// <summary/>
    public class ApplicationSetting
    {
        /// <summary/>
        private string _logFilePath;
        /// <summary/>
        private EnumApLogOutputType _logOutputType;

        /// <summary/>
        public string LogFilePath
        {
            get
            {
                return this._logFilePath;
            }
            set
            {
                this._logFilePath = value;
            }
        }

        /// <summary/>
        public EnumApLogOutputType LogOutputType
        {
            get
            {
                return this._logOutputType;
            }
            set
            {
                this._logOutputType = value;
            }
        }

        /// <summary>
        /// 初期化
        /// </summary>
        /// <returns>初期化成功ならtrue、失敗ならfalse。</returns>
        public bool Initialize()
        {
            // アプリケーション設定を読み込む
            this.ApplicationSettingLoad(AppDomain.CurrentDomain.BaseDirectory + "/SMConvertorSetting.xml");

            // True comes back whenever the load completes; a missing or unreadable settings file
            // surfaces as an exception, never as false.
            return true;
        }

        /// <summary>
        /// ファイルからのアプリケーション設定の読み込み
        /// </summary>
        /// <param name="filePath">ファイルパス</param>
        private void ApplicationSettingLoad(string filePath)
        {
            if (false == File.Exists(filePath))
            {
                throw new ApplicationException(string.Format("{0}がありません。", filePath));
            }

            // Attributes such as read-only are reset before the file is opened, even though it is
            // only read here.
            File.SetAttributes(filePath, FileAttributes.Normal);

            // XmlSerializer always builds a new object, so the result is deserialized into a
            // separate instance and its two public properties are copied over.
            XmlSerializer serializer = new XmlSerializer(typeof(ApplicationSetting));
            using (FileStream stream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
            {
                var result = (ApplicationSetting)serializer.Deserialize(stream);
                this.LogFilePath = result.LogFilePath;
                this.LogOutputType = result.LogOutputType;
            }
        }
    }
}
