/*
 * Formats and writes SDK log lines at a set verbosity, masking sensitive text before it reaches
 * the file. A public constructor takes the level, size limit and directory either from
 * SDKServicePointManager's loaded config or from its arguments. Only when the level is not No does
 * it fetch a writer from SDKWriterManager, which shares one writer per directory. Each level
 * method compares the instance level with its own level and turns null inputs into empty strings.
 * Unless the level is All, it masks the comment or body with StringManager under m_ReplaceType. It
 * then wraps the text in SDKLogData with a details object and writes the resulting line. Write
 * failures go to ErrorWriter and, for most levels, also to Error.
 */
using System;
using System.Net;
using DRADEVIO.OpenAPISDK.Common.Logging;
using SDKLog = DRADEVIO.OpenAPISDK.Common.StringReplace;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Logging
{
    /// <summary>
    /// ログに出力する文字列に対してパスワードのマスク処理などを行う
    /// </summary>
    public class Logger : LoggingAbstract, IDisposable 
    {
        /// <summary>
        /// Stays null when the level is No, because it is assigned only in the public constructor
        /// and only for other levels.
        /// </summary>
        private SDKWriter m_SDKWriter = null;
        /// <summary>
        /// Held as int: the long maxSize argument is narrowed, while a config value is used as is.
        /// Only the first request for a directory decides the size of the shared writer.
        /// </summary>
        private int m_MaxFileSize = 0;
        private string m_OutputDirectory = null;
        
        private string m_LibraryName = null;
        private string m_HostIPAddress = null;
        private int m_HostPort = 0;
        
        private Common.StringReplace.StringManager m_StringManager = null;
        /// <summary>
        /// Set only by ConvertLevel, which runs only when no config file was loaded. When values
        /// come from the config, this keeps the Null assigned in the private constructor, and
        /// masking uses that mode.
        /// </summary>
        private Common.StringReplace.ReplaceType m_ReplaceType;

        #region constructor

        /// <summary>
        /// Loggerのコンストラクタ
        /// </summary>
        private Logger()
        {
            this.m_SDKWriter = null;

            // Takes the first address that DNS returns for this machine's host name. The value is
            // only stored and exposed through HostIPAddress; log lines use the ipaddr argument of
            // each call instead.
            this.m_HostIPAddress = Dns.GetHostEntry(Dns.GetHostName()).AddressList[0].ToString();
            
            this.m_HostPort = 0;
            
            // Starts at No, so a Logger writes nothing unless a public constructor raises the
            // level.
            this.m_Level = LoggingAbstract.Level.No;
            this.m_LibraryName = "SDKBaseLibrary";
            this.m_StringManager = new DRADEVIO.OpenAPISDK.Common.StringReplace.StringManager();
            this.m_ReplaceType = Common.StringReplace.ReplaceType.Null;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="folderPath">出力フォルダパス</param>
        /// <param name="outputType">出力タイプ</param>
        public Logger(string folderPath, int outputType) 
            : this(folderPath, outputType, 10)
        {
        }

        /// <summary>
        /// Initializes a new instance of the Logger class.
        /// </summary>
        /// <param name="folderPath"></param>
        /// <param name="outputType"></param>
        /// <param name="maxSize"></param>
        public Logger(string folderPath, int outputType, long maxSize)
            : this()
        {
            // A loaded config file overrides all three arguments. In that branch the level is cast
            // directly, with no call to ConvertLevel, so the masking mode is not recomputed.
            if (SDKServicePointManager.Log.IsLoadConfigFile)
            { 
                this.m_Level = (LoggingAbstract.Level)SDKServicePointManager.Log.LogLevel;
                this.m_MaxFileSize = SDKServicePointManager.Log.MaxFileSize;
                this.m_OutputDirectory = SDKServicePointManager.Log.OutputDirectory;
            }
            else
            {
                // The two-argument constructor passes 10 here; the long value is cast to int.
                this.m_MaxFileSize = (int)maxSize;
                this.m_OutputDirectory = folderPath;
                this.m_Level = ConvertLevel(outputType);
            }

            // At level No no writer is requested, which leaves m_SDKWriter null.
            if (this.m_Level != LoggingAbstract.Level.No)
            {
                // Every Logger given the same directory gets the same SDKWriter instance back.
                this.m_SDKWriter = SDKWriterManager.GetSDKWriter(this.m_OutputDirectory, this.m_MaxFileSize);
            }
        }

        #endregion //constructor

        #region method

        /// <summary>
        /// ログレベルを変換する
        /// </summary>
        /// <param name="outputType"></param>
        /// <returns></returns>
        private LoggingAbstract.Level ConvertLevel(int outputType)
        {
            // A number that matches no case falls to default and stays No. For example, an int
            // that is not a defined level value yields No.
            LoggingAbstract.Level convertedLevel = Level.No;

            switch (outputType)
            {
                case (int)LoggingAbstract.Level.Operational:
                    convertedLevel = LoggingAbstract.Level.Operational;
                    break;
                case (int)LoggingAbstract.Level.No:
                    convertedLevel = LoggingAbstract.Level.No;
                    break;
                case (int)LoggingAbstract.Level.OpenAPIMessage:
                    convertedLevel = LoggingAbstract.Level.OpenAPIMessage;
                    break;
                case (int)LoggingAbstract.Level.Fatal:
                    convertedLevel = LoggingAbstract.Level.Fatal;
                    break;
                case (int)LoggingAbstract.Level.Error:
                    convertedLevel = LoggingAbstract.Level.Error;
                    break;
                case (int)LoggingAbstract.Level.Warn:
                    convertedLevel = LoggingAbstract.Level.Warn;
                    break;
                case (int)LoggingAbstract.Level.Info:
                    convertedLevel = LoggingAbstract.Level.Info;
                    break;
                case (int)LoggingAbstract.Level.Debug:
                    convertedLevel = LoggingAbstract.Level.Debug;
                    break;
                case (int)LoggingAbstract.Level.Trace:
                    convertedLevel = LoggingAbstract.Level.Trace;
                    break;
                case (int)LoggingAbstract.Level.Native:
                    convertedLevel = LoggingAbstract.Level.Native;
                    break;
                case (int)LoggingAbstract.Level.All:
                    convertedLevel = LoggingAbstract.Level.All;
                    break;
                default:
                    break;
            }
            // This also sets the masking mode as a side effect. Levels whose number is at or below
            // Trace's mask confidential information, Native masks private information, and any
            // other level gets Null.
            if ((int)convertedLevel <= (int)LoggingAbstract.Level.Trace)
            {
                this.m_ReplaceType = Common.StringReplace.ReplaceType.ConfidentialInformation;
            }
            // Native
            else if (convertedLevel == LoggingAbstract.Level.Native)
            {
                this.m_ReplaceType = Common.StringReplace.ReplaceType.PrivateInformation ;
            }
            else
            {
                this.m_ReplaceType = Common.StringReplace.ReplaceType.Null;
            }
            return convertedLevel;
        }

        /// <summary>
        /// SDKログに文字列を書き出す
        /// </summary>
        /// <param name="o"></param>
        internal void WriteLine(object o)
        {
            // Writes o.ToString() straight to the writer, with no level check, no masking and no
            // SDKLogData columns.
            m_SDKWriter.WriteLine(o.ToString());
        }

        #region overridden methods
        /// <summary>
        /// OpenAPIMessageのログを出力
        /// </summary>
        /// <param name="ipaddr"></param>
        /// <param name="comment"></param>
        /// <param name="msgname"></param>
        /// <param name="header"></param>
        /// <param name="body"></param>
        /// <param name="mime"></param>
        public override void OpenAPIMessage(string ipaddr,
                                   string comment,
                                   string msgname,
                                   WebHeaderCollection header,
                                   string body,
                                   string mime)
        {
            try
            {
                // Only the body is masked; ipaddr and msgname are written as given. The comment
                // parameter does not appear in the line.
                if (this.m_Level >= Level.OpenAPIMessage)
                {
                    if (ipaddr == null)
                    {
                        ipaddr = "";
                    }

                    if (msgname == null)
                    {
                        msgname = "";
                    }

                    if (body == null)
                    {
                        body = "";
                    }
                    else if (this.m_Level < Level.All)
                    {
                        // At level All the body is written unmasked. Below All,
                        // StringManager.Replace applies the mode that ConvertLevel chose.
                        body = this.m_StringManager.Replace(body, m_ReplaceType);
                    }

                    // The line carries the type letter M, and its details are the message name, a
                    // tab, then the body.
                    SDKLogData data = new SDKLogData((int)Level.OpenAPIMessage, this.m_LibraryName, ipaddr,new OpenAPIMessageDetails(msgname,body));

                    m_SDKWriter.WriteLine(data.ToString());
                }
            }
            catch (Exception ex)
            {
                ErrorWriter.WriteLine(ex);
                // Failures are reported through Error, which itself writes through the same writer
                // and sends its own failures to ErrorWriter only.
                Error(ipaddr, "Cannot write log.", ex);
            }
        }

        /// <summary>
        /// Fatalのログを出力
        /// </summary>
        /// <param name="ipaddr"></param>
        /// <param name="comment"></param>
        /// <param name="exception"></param>
        public override void Fatal(string ipaddr, string comment, Exception exception)
        {
            try
            {

                // Fatal, Warn, Info, Debug and Trace all share this shape. A null ipaddr or
                // comment becomes empty, and only a non-null comment is masked. The exception is
                // passed through as it is, so its message and stack trace reach the file unmasked.
                if (this.m_Level >= Level.Fatal)
                {
                    if (ipaddr == null)
                    {
                        ipaddr = "";
                    }

                    if (comment == null)
                    {
                        comment = "";
                    }
                    else if (this.m_Level < Level.All)
                    {
                        comment = this.m_StringManager.Replace(comment, m_ReplaceType);
                    }

                    SDKLogData data = new SDKLogData((int)Level.Fatal, this.m_LibraryName, ipaddr, new DefaultDetails(comment, exception));

                    m_SDKWriter.WriteLine(data.ToString());
                }
            }
            catch (Exception ex)
            {
                ErrorWriter.WriteLine(ex);
                // A failure here is first reported to ErrorWriter, then logged as an Error entry
                // that writes through the same m_SDKWriter.
                Error(ipaddr, "Cannot write log.", ex);
            }
        }


        /// <summary>
        /// Errorのログを出力
        /// </summary>
        /// <param name="ipaddr"></param>
        /// <param name="comment"></param>
        /// <param name="exception"></param>
        public override void Error(string ipaddr, string comment, Exception exception)
        {
            // The console echo happens before the level check, so every Error call prints
            // ipaddr/comment/message even when file logging is off. A null ipaddr or comment
            // prints as empty text in this echo.
            if (exception != null)
            {
                System.Console.WriteLine(ipaddr + "/" + comment + "/" + exception.Message);
            }
            else
            {
                System.Console.WriteLine(ipaddr + "/" + comment + "/ Exception is null");
            }
            try
            {
                if (this.m_Level >= Level.Error)
                {
                    if (ipaddr == null)
                    {
                        ipaddr = "";
                    }

                    if (comment == null)
                    {
                        comment = "";
                    }
                    else if (this.m_Level < Level.All)
                    {
                        comment = this.m_StringManager.Replace(comment, m_ReplaceType);
                    }

                    // Type letter E. The details are the masked comment, then the exception text
                    // as DefaultDetails renders it.
                    SDKLogData data = new SDKLogData((int)Level.Error, this.m_LibraryName, ipaddr, new DefaultDetails(comment, exception));

                    m_SDKWriter.WriteLine(data.ToString());
                }
            }
            catch (Exception ex)
            {
                ErrorWriter.WriteLine(ex);
            }
        }

        /// <summary>
        /// Warnのログを出力
        /// </summary>
        /// <param name="ipaddr"></param>
        /// <param name="comment"></param>
        /// <param name="exception"></param>
        public override void Warn(string ipaddr, string comment, Exception exception)
        {
            try
            {
                if (this.m_Level >= Level.Warn)
                {
                    if (ipaddr == null)
                    {
                        ipaddr = "";
                    }

                    if (comment == null)
                    {
                        comment = "";
                    }
                    else if (this.m_Level < Level.All)
                    {
                        comment = this.m_StringManager.Replace(comment, m_ReplaceType);
                    }

                    // Type letter W; the details are rendered as in the other DefaultDetails
                    // levels.
                    SDKLogData data = new SDKLogData((int)Level.Warn, this.m_LibraryName, ipaddr, new DefaultDetails(comment, exception));

                    m_SDKWriter.WriteLine(data.ToString());
                }
            }
            catch (Exception ex)
            {
                ErrorWriter.WriteLine(ex);
                Error(ipaddr, "Cannot write log.", ex);
            }
        }

        /// <summary>
        /// Infoのログを出力
        /// </summary>
        /// <param name="ipaddr"></param>
        /// <param name="comment"></param>
        /// <param name="exception"></param>
        public override void Info(string ipaddr, string comment, Exception exception)
        {
            try
            {
                if (this.m_Level >= Level.Info)
                {
                    if (ipaddr == null)
                    {
                        ipaddr = "";
                    }

                    if (comment == null)
                    {
                        comment = "";
                    }
                    else if (this.m_Level < Level.All)
                    {
                        comment = this.m_StringManager.Replace(comment, m_ReplaceType);
                    }

                    // Type letter I; enabled when the instance level number is at or above Info's.
                    SDKLogData data = new SDKLogData((int)Level.Info, this.m_LibraryName, ipaddr, new DefaultDetails(comment, exception));

                    m_SDKWriter.WriteLine(data.ToString());
                }
            }
            catch (Exception ex)
            {
                ErrorWriter.WriteLine(ex);
                Error(ipaddr, "Cannot write log.", ex);
            }
        }

        /// <summary>
        /// Debugのログを出力
        /// </summary>
        /// <param name="ipaddr"></param>
        /// <param name="comment"></param>
        /// <param name="exception"></param>
        public override void Debug(string ipaddr, string comment, Exception exception)
        {
            try
            {
                if (this.m_Level >= Level.Debug)
                {
                    if (ipaddr == null)
                    {
                        ipaddr = "";
                    }

                    if (comment == null)
                    {
                        comment = "";
                    }
                    else if (this.m_Level < Level.All)
                    {
                        comment = this.m_StringManager.Replace(comment, m_ReplaceType);
                    }

                    // Type letter D; enabled when the instance level number is at or above
                    // Debug's.
                    SDKLogData data = new SDKLogData((int)Level.Debug, this.m_LibraryName, ipaddr, new DefaultDetails(comment, exception));

                    m_SDKWriter.WriteLine(data.ToString());
                }
            }
            catch (Exception ex)
            {
                ErrorWriter.WriteLine(ex);
                Error(ipaddr, "Cannot write log.", ex);
            }
        }

        /// <summary>
        /// Traceのログを出力
        /// </summary>
        /// <param name="ipaddr"></param>
        /// <param name="comment"></param>
        /// <param name="exception"></param>
        public override void Trace(string ipaddr, string comment, Exception exception)
        {
            try
            {
                if (this.m_Level >= Level.Trace)
                {
                    if (ipaddr == null)
                    {
                        ipaddr = "";
                    }

                    if (comment == null)
                    {
                        comment = "";
                    }
                    else if (this.m_Level < Level.All)
                    {
                        comment = this.m_StringManager.Replace(comment, m_ReplaceType);
                    }

                    SDKLogData data = new SDKLogData((int)Level.Trace, this.m_LibraryName, ipaddr, new DefaultDetails(comment,exception));

                    m_SDKWriter.WriteLine(data.ToString());
                }
            }
            catch (Exception ex)
            {
                // Trace failures go to the three-argument ErrorWriter overload with the ip
                // address. They are not logged again through Error.
                ErrorWriter.WriteLine(ipaddr, null, ex);
            }
        }

        /// <summary>
        /// Operationalのログを出力
        /// </summary>
        /// <param name="ipaddr"></param>
        /// <param name="messageName"></param>
        /// <param name="exception"></param>
        public override void Operational(string ipaddr, string messageName, Exception exception)
        {
            try
            {
                // Enabled at exactly Operational, or at any level numbered from Fatal upward.
                // Nothing is written to m_SDKWriter here; the message name and exception go to
                // ErrorWriter instead.
                if (this.m_Level == Level.Operational || this.m_Level >= Level.Fatal)
                {
                    ErrorWriter.WriteLine(ipaddr, messageName, exception);
                }
            }
            catch (Exception ex)
            {
                ErrorWriter.WriteLine(ex);
                Error(ipaddr, "Cannot write log.", ex);
            }
        }

        /// <summary>
        /// Operationalのログを出力
        /// </summary>
        /// <param name="ipaddr"></param>
        /// <param name="comment"></param>

        public override void Operational(string ipaddr, string comment)
        {
            try
            {
                // Writes at every level except No, and the comment is not masked. MFPLogInfo uses
                // this overload for its assembly description line.
                if (this.m_Level != Level.No || this.m_Level == Level.Fatal)
                {
                    if (ipaddr == null)
                    {
                        ipaddr = "";
                    }

                    if (comment == null)
                    {
                        comment = "";
                    }
                    // The comment becomes the command name and the message is null, so the line
                    // ends with the comment followed by a tab, under type letter O.
                    SDKLogData data = new SDKLogData((int)Level.Operational, this.m_LibraryName, ipaddr, new OpenAPIMessageDetails(comment, null));
                    m_SDKWriter.WriteLine(data.ToString());
                }
            }
            catch (Exception ex)
            {
                // Failures here go straight to Error, without an ErrorWriter entry first.
                Error(ipaddr, "Cannot write log.", ex);
            }
        }

        #endregion //overrided method


        #endregion //method


        #region properties and fields
        /// <summary>
        /// Only stored for callers; no log method here reads it.
        /// </summary>
        public string HostIPAddress
        {
            get
            {
                return this.m_HostIPAddress;
            }

            set
            {
                this.m_HostIPAddress = value;
            }
        }

        /// <summary>
        /// Starts at 0 and is not read anywhere else in this class.
        /// </summary>
        public int HostPort
        {
            get
            {
                return this.m_HostPort;
            }

            set
            {
                this.m_HostPort = value;
            }
        }

        /// <summary>
        /// Written into the library column of every SDKLogData line this Logger creates. MFPLogInfo
        /// overwrites the default "SDKBaseLibrary" right after construction.
        /// </summary>
        public string LibraryName
        {
            get
            {
                return this.m_LibraryName;
            }
            set
            {
                this.m_LibraryName = value;
            }
        }

        /// <summary>
        /// Gives callers the same StringManager instance that masks comments and bodies in this
        /// Logger.
        /// </summary>
        public SDKLog.StringManager StringManager
        {
            get
            {
                return this.m_StringManager;
            }
        }
#endregion //properties and fields

        public void Dispose()
        {
            // This is the writer SDKWriterManager hands out for this directory. Any other Logger
            // for the same path holds this same instance.
            if (this.m_SDKWriter != null)
            {
                this.m_SDKWriter.Dispose();
            }
        }

    }
}
