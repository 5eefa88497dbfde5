/*
 * Holds a log level as a plain int and reports, level by level, whether output at that level is
 * on. Each boolean property compares the stored number with that level's enum value using >=, so
 * raising OutputType can only turn more properties on. MFPLogInfo builds one from its resolved
 * level and exposes it. The switch creates no writers and logs nothing itself.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Logging
{
    internal class SDKLogSwitch
    {
        private int m_OutputType;

        /// <summary>
        /// Stores the number as is, with no mapping like Logger.ConvertLevel, so any int is
        /// accepted.
        /// </summary>
        public SDKLogSwitch(int outputType)
        {
            this.m_OutputType = outputType;
        }

        /// <summary>
        /// 出力ログタイプを取得もしくは設定
        /// </summary>
        public int OutputType
        {
            get
            {
                return this.m_OutputType;
            }
            set
            {
                this.m_OutputType = value;
            }
        }

        /// <summary>
        /// OpenAPIMessageの場合はtrueを、それ以外はfalseを返す
        /// </summary>
        public bool OpenAPIMessage
        {
            get
            {
                // Every property follows the same rule: true at the level itself or at any
                // numerically higher value, not only on an exact match.
                return (this.m_OutputType >= (int)Common.Logging.LoggingAbstract.Level.OpenAPIMessage);
            }
        }

        /// <summary>
        /// Fatalの場合はtrueを、それ以外はfalseを返す
        /// </summary>
        public bool Fatal
        {
            get
            {
                return (this.m_OutputType >= (int)Common.Logging.LoggingAbstract.Level.Fatal);
            }
        }

        /// <summary>
        /// Errorの場合はtrueを、それ以外はfalseを返す
        /// </summary>
        public bool Error
        {
            get
            {
                return (this.m_OutputType >= (int)Common.Logging.LoggingAbstract.Level.Error);
            }
        }

        /// <summary>
        /// Warnの場合はtrueを、それ以外はfalseを返す
        /// </summary>
        public bool Warn
        {
            get
            {
                return (this.m_OutputType >= (int)Common.Logging.LoggingAbstract.Level.Warn);
            }
        }

        /// <summary>
        /// Infoの場合はtrueを、それ以外はfalseを返す
        /// </summary>
        public bool Info
        {
            get
            {
                return (this.m_OutputType >= (int)Common.Logging.LoggingAbstract.Level.Info);
            }
        }

        /// <summary>
        /// Debugの場合はtrueを、それ以外はfalseを返す
        /// </summary>
        public bool Debug
        {
            get
            {
                return (this.m_OutputType >= (int)Common.Logging.LoggingAbstract.Level.Debug);
            }
        }

        /// <summary>
        /// Traceの場合はtrueを、それ以外はfalseを返す
        /// </summary>
        public bool Trace
        {
            get
            {
                return (this.m_OutputType >= (int)Common.Logging.LoggingAbstract.Level.Trace);
            }
        }

    }
}
