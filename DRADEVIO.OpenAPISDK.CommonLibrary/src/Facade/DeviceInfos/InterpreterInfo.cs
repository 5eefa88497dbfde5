/*
 * Immutable description of one print interpreter: a file format plus level, version and
 * description strings, all set once by the constructor and exposed only through getters.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// 印刷インタープリター情報
    /// </summary>
    public class InterpreterInfo
    {
        private PrintFileFormatType m_FileFormat;
        private string m_Level;
        private string m_Version;
        private string m_Description;

        /// <summary>
        /// No argument is checked, so null strings are kept and returned as null; level and version
        /// stay text, and comparing them as numbers needs the caller to parse them.
        /// </summary>
        public InterpreterInfo(PrintFileFormatType fileFormat, string level, string version, string description)
        {
            m_FileFormat = fileFormat;
            m_Level = level;
            m_Version = version;
            m_Description = description;
        }

        /// <summary>
        /// ファイル形式
        /// </summary>
        public PrintFileFormatType FileFormat
        {
            get { return m_FileFormat; }
        }

        /// <summary>
        /// インタープリタのレベル
        /// </summary>
        public string Level
        {
            get { return m_Level; }
        }

        /// <summary>
        /// インタープリタのバージョン
        /// </summary>
        public string Version
        {
            get { return m_Version; }
        }

        /// <summary>
        /// 印刷インタープリターの機能や特性について文字列で記述
        /// </summary>
        public string Description
        {
            get { return m_Description; }
        }
    }
}
