/*
 * Bundles one device's logging settings with the Logger and SDKLogSwitch built from them. The
 * constructor takes the level, directory and size from SDKServicePointManager's loaded config when
 * there is one, otherwise from its arguments. The switch is always created. The ID, address and
 * Logger are set only when the level is not No, so they stay null at No. At Trace, Operational or
 * All it also writes one Operational line describing the calling assembly. Dispose passes through
 * to the Logger when there is one.
 */
using System;


namespace DRADEVIO.OpenAPISDK.CommonLibrary.Logging
{
    public class MFPLogInfo : IDisposable
    {
        private string m_ID = null;
        private string m_Address = null;
        
        private int m_LogLevel;
        public string m_OutputDirectory;
        public int m_MaxFileSize;

        private SDKLogSwitch m_SDKLogSwitch;
        private Logger m_Logger = null;

        #region コンストラクタ

        /// <summary>
        /// 機器ごとのログを書き出すための情報モデルクラスのコンストラクタ。
        /// </summary>
        /// <param name="mainControlManager">MainControlManagerを参照しているオブジェクト</param>
        /// <param name="address">機器のIPアドレス</param>
        /// <param name="outputType">出力タイプ</param>
        /// <param name="folderPath">出力ディレクトリ</param>
        /// <param name="maxSize">ログファイルの最大サイズ (Mバイト)</param>
        public MFPLogInfo(object mainControlManager, string libraryName, string address, int outputType, string folderPath, int maxSize)
        {
            // The Logger created below reads the same config itself, so when a config file is
            // loaded its level, size and directory match the values stored here.
            if (Facade.SDKServicePointManager.Log.IsLoadConfigFile)
            {
                this.m_LogLevel = (int)Facade.SDKServicePointManager.Log.LogLevel;
                this.m_MaxFileSize = Facade.SDKServicePointManager.Log.MaxFileSize;
                this.m_OutputDirectory = Facade.SDKServicePointManager.Log.OutputDirectory;
            }
            else
            {
                this.m_LogLevel = outputType;
                this.m_OutputDirectory = folderPath;
                this.m_MaxFileSize = maxSize;
            }


            this.m_SDKLogSwitch = new SDKLogSwitch(m_LogLevel);

            if (this.m_LogLevel != (int)Common.Logging.LoggingAbstract.Level.No)
            {
                // The ID joins the caller's hash code with the time of day down to ten-thousandths
                // of a second. For example, hash 1234 at 09:05:07.1234 gives "12340905071234".
                this.m_ID = mainControlManager.GetHashCode().ToString() + DateTime.Now.ToString("HHmmssffff");
                // The int size widens to the Logger's long parameter. Because the level is not No,
                // the Logger obtains the shared writer for m_OutputDirectory.
                this.m_Logger = new Logger(this.m_OutputDirectory, this.m_LogLevel, this.m_MaxFileSize);
                this.m_Logger.LibraryName = libraryName;
                this.m_Address = address;

                if (this.m_LogLevel == (int)Common.Logging.LoggingAbstract.Level.Trace ||
                    this.m_LogLevel == (int)Common.Logging.LoggingAbstract.Level.Operational ||
                    this.m_LogLevel == (int)Common.Logging.LoggingAbstract.Level.All)
                {
                    // GetCallingAssembly resolves to the assembly whose code called this
                    // constructor, so the version, title and description logged belong to that
                    // caller.
                    System.Reflection.Assembly assemblyObj = System.Reflection.Assembly.GetCallingAssembly();
                    System.Reflection.AssemblyName assemblyName = assemblyObj.GetName();

                    System.Reflection.AssemblyTitleAttribute attrTitle = (System.Reflection.AssemblyTitleAttribute)
                        System.Attribute.GetCustomAttribute(assemblyObj, typeof(System.Reflection.AssemblyTitleAttribute));

                    System.Reflection.AssemblyDescriptionAttribute attrDscr = (System.Reflection.AssemblyDescriptionAttribute)
                        System.Attribute.GetCustomAttribute(assemblyObj, typeof(System.Reflection.AssemblyDescriptionAttribute));

                    // Goes through the two-argument Operational overload, which writes unmasked at
                    // any level but No.
                    this.m_Logger.Operational(address,
                        "AssemblyVersion=" + assemblyName.Version +
                        ",AssemblyTitle=" + attrTitle.Title +
                        ",AssemblyDescription=" + attrDscr.Description);
                }
            }



        }

        #endregion

        #region プロパティ

        public string ID
        {
            get
            {
                return m_ID;
            }
        }

        /// <summary>
        /// ライブラリ名を取得する
        /// </summary>
        public string LibraryName
        {
            get
            {
                // Reads through to the Logger, which exists only when the level is not No.
                return this.m_Logger.LibraryName;
            }
        }

        /// <summary>
        /// 機器のIPアドレスを取得する
        /// </summary>
        public string Address
        {
            get
            {
                return m_Address;
            }
        }

        /// <summary>
        /// ログレベルを取得する
        /// </summary>
        public int LogLevel
        {
            get
            {
                return this.m_LogLevel;
            }
        }

        /// <summary>
        /// 出力ディレクトリを取得する
        /// </summary>
        public string OutputDirectory
        {
            get
            {
                return this.m_OutputDirectory;
            }
        }

        /// <summary>
        /// ログファイルの最大サイズを取得する
        /// </summary>
        public int MaxFileSize
        {
            get
            {
                return this.m_MaxFileSize;
            }
        }

        /// <summary>
        /// ログレベルを取得する
        /// </summary>
        internal SDKLogSwitch SDKLogSwitch
        {
            get
            {
                return m_SDKLogSwitch;
            }
        }

        /// <summary>
        /// SDKログ出力用のオブジェクトを取得する
        /// </summary>
        public Logger Logger
        {
            get
            {
                return m_Logger;
            }
        }

        #endregion

        public void Dispose()
        {
            if (this.m_Logger != null)
            {
                this.m_Logger.Dispose();
            }
        }

    }
}
