/*
 * Fetches scanned documents from the boxes of one multifunction device through one of two native
 * libraries: ScanDirect for the detail codes IsFtp accepts and SD_TCP for all others. It also asks
 * SD_TCP for external-server and intermediate-auth information. Each public call takes a
 * machine-wide named mutex, loads settings into the library and starts it. The library then calls
 * back through FileStatus, GetFileSize, GetFile, DelFile and EndGetFile handlers, which decide
 * whether to fetch each file, watch disk space and byte counts, record finished paths and write
 * .err notice files. GetBoxFiles blocks on _manualResetEvent until an EndGetFile handler sets it,
 * and per-file state lives in the shared _current* fields that each FileStatus callback
 * overwrites.
 */
namespace DRADEVIO.Box.BoxConnector
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Security.AccessControl;
    using System.Text.RegularExpressions;
    using System.Threading;
    using System.Windows.Forms;

    using DRADEVIO.LogManager.DataAccess;
    using DRADEVIO.SortDataControls.DataAccess;
    using DRADEVIO.SortDataModels.MFPSpec;
    using DRADEVIO.SortDataModels.Panel;

    using ApControl = DRADEVIO.CommonControl.Control;
    using AppRegValue = DRADEVIO.CommonControl.Access.RegCommon;

    /// <summary>
    /// Use the MFPInfo constructor: the parameterless one leaves the libraries, box parameters,
    /// device info and error map null, so any public call on such an instance throws or fails at
    /// once.
    /// </summary>
    public class BoxConnector
    {
        /// <summary>
        /// Read once from the registry when the type is first used and shared by every instance;
        /// FindLogSameFiles and FindLogRetryFiles reach the log server on localhost at this port.
        /// </summary>
        private static int _LogServerPort = new AppRegValue().GetLogManagerPort();

        /// <summary>
        /// Box ファイル取得要求名とハンドルするキー値
        /// </summary>
        private const string BOXEVENT_HEADER = @"Global\SMC_";

        /// <summary>
        /// _boxIndex indexes _mfpInfo.BOXList and _boxNo is that entry's BOXNo; the auth-info calls
        /// set both to -1, which makes makeLogLine omit the box number and GetTempPath resolve to a
        /// folder named -1.
        /// </summary>
        protected internal int _boxIndex;
        protected internal int _boxNo;
        /// <summary>
        /// Full saved paths reported by the GetFile handlers during the current GetBoxFiles run;
        /// OnEndGetFile and the SD_TCP EndGetFile handler treat temp-folder files missing from this
        /// list as unfinished.
        /// </summary>
        protected internal List<string> _completedFileNames;
        /// <summary>
        /// Opened or created by getMutex on each acquire, then released, closed and set back to
        /// null by releaseMutex.
        /// </summary>
        protected Mutex _mut = null;

        protected internal ScanDirect.ScanDirect _scandirect;
        protected internal SD_TCP.SD_TCP _sd_tcp;

        protected internal MFPInfo _mfpInfo;
        protected internal MFPSpecInfo _specInfo;
        /// <summary>
        /// Numeric EnumMFPDetailCode of the spec, set once by SetupMFPSpec; GetBoxFiles passes it
        /// to IsFtp to pick the library, and both libraries receive it as nMachineDetail.
        /// </summary>
        protected internal short _machineDetailCode;

        protected internal BoxParameter _boxParam;
        /// <summary>
        /// State of the file being fetched: FileStatus sets the names and resets both sizes to 0,
        /// GetFileSize adds each chunk, and GetFile, DelFile, EndGetFile, WriteErrorFile and
        /// WriteNoticeFile read the values back.
        /// </summary>
        protected internal string _currentScannerFileName;
        protected internal string _currentTempFileName;
        protected internal DateTime _currentCreateTime;
        protected internal long _currentFileSize;
        protected internal long _currentMaxFileSize;

        /// <summary>
        /// Codes are logged and written to notice files as eight hex digits, so ERR_FILE_SIZE_ERROR
        /// appears as FFFFFFF1 and ERR_OTHER as FFFFFFF0.
        /// </summary>
        public const long ERROR_SUCCESS = 0x00;
        public const int OVER_FILE_COPY = 6266;
        public const uint ERR_HDD_FULL = 0xFFFFFFFe;
        public const uint ERR_OTHER = 0xFFFFFFF0;
        public const uint ERR_FILE_SIZE_ERROR = 0xFFFFFFF1;

        /// <summary>
        /// Lookup table for ErrorCodeToMessageId; the MFPInfo constructor fills it with the single
        /// pair ERR_FILE_SIZE_ERROR to message number 1.
        /// </summary>
        public List<msgerr> _errorcodeToMessageId;

        // プロパティの実装
        private string m_LogFilePath;
        
        /// <summary>
        /// Target file for WriteFileLog, LogOutput and LogOutputError, passed unchanged to
        /// LogControl.Output.
        /// </summary>
        public string LogFilePath
        {
            get { return m_LogFilePath; }
            set { m_LogFilePath = value; }
        }

        private EnumApLogOutputType m_LogOutputType;

        /// <summary>
        /// Threshold for WriteFileLog and LogOutput: a message is written only when its type's enum
        /// value is at or below this one.
        /// </summary>
        public EnumApLogOutputType LogOutputType
        {
            get { return m_LogOutputType; }
            set { m_LogOutputType = value; }
        }

        private string m_ProtocolLogFilePath;

        /// <summary>
        /// Used only when the box parameters enable protocol logging.
        /// </summary>
        public string ProtocolLogFilePath
        {
            get { return m_ProtocolLogFilePath; }
            set { m_ProtocolLogFilePath = value; }
        }

        private string m_SDTCPIniFilePath;

        /// <summary>
        /// Handed to SD_TCP whenever it raises GetIniFilePath.
        /// </summary>
        public string SDTCPIniFilePath
        {
            get { return m_SDTCPIniFilePath; }
            set { m_SDTCPIniFilePath = value; }
        }

        private string m_ScanDirectIniFilePath;

        /// <summary>
        /// Handed to ScanDirect whenever it raises GetIniFilePath.
        /// </summary>
        public string ScanDirectIniFilePath
        {
            get { return m_ScanDirectIniFilePath; }
            set { m_ScanDirectIniFilePath = value; }
        }

        /// <summary>
        /// Attempt limit read by FileSizeError and FindLogRetryFiles; a value of 1 or less turns
        /// retry off, so a size failure writes a notice file at once.
        /// </summary>
        private int m_GetFileRetryCount;

        public int GetFileRetryCount
        {
            get { return m_GetFileRetryCount; }
            set { m_GetFileRetryCount = value; }
        }        

        //メッセージファイルを取得するインスタンス
        private MessageDataAccess m_messageData;

        /// <summary>
        /// Must be set before a size failure is reported: WriteNoticeFile takes its message text
        /// from here, and when this is null the exception is caught and logged after the .err file
        /// has been created, so no text follows and no Error event is raised.
        /// </summary>
        public MessageDataAccess messageData
        {
            get { return m_messageData; }
            set { m_messageData = value; }
        }

        /// <summary>
        /// Raised for every received chunk with the running byte count; a subscriber stops the
        /// transfer either by returning true or by clearing the ref flag.
        /// </summary>
        public event GetFileSizeEventHandler GetFileSize;

        /// <summary>
        /// The error code, save path and delete flag are passed by ref, so values a subscriber
        /// assigns replace the fields in the library's event arguments.
        /// </summary>
        public event GetFileEventHandler GetFile;
        /// <summary>
        /// EndGetFile receives the PollingBox parameter, and Error receives a file name together
        /// with a message text.
        /// </summary>
        public event EndGetFileEventHandler EndGetFile;
        public event ErrorEventHandler Error;
        public event FinGetExAuthInfoEventHandler FinGetExAuthInfo;
        public event FinGetMidAuthInfoEventHandler FinGetMidAuthInfo;



        /// <summary>
        /// 同期化オブジェクト
        /// </summary>
        protected internal ManualResetEvent _manualResetEvent = new ManualResetEvent(false);


        //constructor
        public BoxConnector()
        {
        }

        /// <summary>
        /// Pairs an error code with a message number in the ERRORFILE messages;
        /// ErrorCodeToMessageId returns the first pair whose errcd matches.
        /// </summary>
        public class msgerr
        {
            public uint errcd = 0;
            public int msgcd = 0;

            public msgerr() { }
        }


        /// <summary>
        /// Order matters here. The handlers are attached before either library is set running,
        /// _boxParam is built before the Setup methods read it, and SetupMFPSpec runs first because
        /// SetupSDTCP reads _specInfo. The Setup methods are virtual and run inside this
        /// constructor, so an override executes before a derived class's constructor body.
        /// </summary>
        public BoxConnector(MFPInfo mfpInfo)
        {
            // The only mapping: size errors use message number 1 of the ERRORFILE messages.
            _errorcodeToMessageId = new List<msgerr>();
            msgerr me = new msgerr();
            me.errcd = ERR_FILE_SIZE_ERROR;
            me.msgcd = 1;            
            _errorcodeToMessageId.Add(me);

            // Both libraries are created and wired for every device, although GetBoxFiles drives
            // only the one that IsFtp selects.
            _scandirect = new ScanDirect.ScanDirect();
            _sd_tcp = new SD_TCP.SD_TCP();

            _scandirect.Log += new ScanDirect.LogHandler(ScanDirectDllEventLog);
            _scandirect.FileStatus += new ScanDirect.FileStatusHandler(ScanDirectDllEventFileStatus);
            _scandirect.GetFileSize += new ScanDirect.GetFileSizeHandler(ScanDirectDllEventGetFileSize);
            _scandirect.GetFile += new ScanDirect.GetFileHandler(ScanDirectDllEventGetFile);
            _scandirect.DelFile += new ScanDirect.DelFileHandler(ScanDirectDllEventDelFile);
            _scandirect.EndGetFile += new ScanDirect.EndGetFileHandler(ScanDirectDllEventEndGetFile);
            _scandirect.GetIniFilePath += new ScanDirect.GetIniFilePathHandler(ScanDirectDllEventGetIniFilePath);

            _sd_tcp.Log += new SD_TCP.LogHandler(SDTCPDllEventLog);
            _sd_tcp.FileStatus += new SD_TCP.FileStatusHandler(SDTCPDllEventFileStatus);
            _sd_tcp.GetFileSize += new SD_TCP.GetFileSizeHandler(SDTCPDllEventGetFileSize);
            _sd_tcp.GetFile += new SD_TCP.GetFileHandler(SDTCPDllEventGetFile);
            _sd_tcp.DelFile += new SD_TCP.DelFileHandler(SDTCPDllEventDelFile);
            _sd_tcp.EndGetFile += new SD_TCP.EndGetFileHandler(SDTCPDllEventEndGetFile);
            _sd_tcp.GetIniFilePath += new SD_TCP.GetIniFilePathHandler(SDTCPDllEventGetIniFilePath);
            // 外部サーバ情報受信処理完了
            _sd_tcp.FinGetExAuthInfo += new SD_TCP.FinGetExAuthInfoHandler(SDTCPDllEventFinGetExAuthInfo);
            // 中間認証情報取得完了
            _sd_tcp.FinGetMidAuthInfo += new SD_TCP.FinGetMidAuthInfoHandler(SDTCPDllEventFinGetMidAuthInfo); 
            _boxParam = new BoxParameter();

            _mfpInfo = mfpInfo;

            SetupMFPSpec(mfpInfo);
            // Both libraries are configured and set running, whichever one this device's detail
            // code selects.
            SetupSDTCP();
            SetupScanDirect();            
        }

        /// <summary>
        /// Sends the A70, UCF and A3 detail codes down the ScanDirect path in GetBoxFiles; every
        /// other code goes through SD_TCP, including 0 from a missing spec.
        /// </summary>
        public static bool IsFtp(int detailCode)
        {
            switch (detailCode)
            {
                case (int)EnumMFPDetailCode.A70:
                case (int)EnumMFPDetailCode.UCF:
                case (int)EnumMFPDetailCode.A3:
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Parses the spec's DetailCode string as an EnumMFPDetailCode name and returns its numeric
        /// value. A null spec gives 0, and a name the enum does not define makes Enum.Parse throw,
        /// which propagates out of the constructor through SetupMFPSpec.
        /// </summary>
        public static short ConvertMachineDetailCode(MFPSpecInfo specInfo)
        {
            if (specInfo != null)
            {
                string detailCode = specInfo.DetailCode;
                EnumMFPDetailCode MFPDetailCode = (EnumMFPDetailCode)Enum.Parse(typeof(EnumMFPDetailCode), detailCode);
                return (short)MFPDetailCode;
            }

            return 0;
        }

        #region Public

        /// <summary>
        /// Fetches every file the library offers from the box at boxIndex and returns only after an
        /// EndGetFile handler has run. The result is false only when the mutex cannot be taken;
        /// once it is held the result is true, even if starting the library threw, because that
        /// exception is only logged. The mutex is released in finally, after the wait.
        /// </summary>
        public bool GetBoxFiles(int boxIndex)
        {
            string logMessage = "";

            this._boxIndex = boxIndex;
            this._boxNo = _mfpInfo.BOXList[boxIndex].BOXNo;
            // A new list for each run, so the end-of-run checks compare only against files
            // finished in this run.
            _completedFileNames = new List<string>();
            
            // Waits up to MutexTimeout seconds for the mutex shared with the auth-info calls and
            // with other processes; on failure nothing is fetched.
            if (!mutexWaitOne())
            {
                logMessage = "■ START GetBoxFiles : × MUTEX failed.. SKIP! GetBoxFiles";
                logMessage = LogOutput(EnumApLogOutputType.Info, this._boxIndex, logMessage);
                return false;
            }
            else
            {
                logMessage = "■ START GetBoxFiles : ○ MUTEX Success. START GetBoxFiles";
                logMessage = LogOutput(EnumApLogOutputType.Info, this._boxIndex, logMessage);
            }


            try
            {
                // The ScanDirect branch sets only box number, password, manual flag and save
                // folder, while SD_TCP also receives the user, account, auth, box type and format
                // settings.
                if (IsFtp(_machineDetailCode))
                {
                    _scandirect.lBoxNo = _boxNo;
                    _scandirect.sBoxPass = _mfpInfo.BOXList[boxIndex].BOXPassword;
                    _scandirect.bManualFlag = false;
                    // Both paths save into GetTempPath, which is separate for each IP address and
                    // box number and is created when missing.
                    _scandirect.sSaveDirectory = GetTempPath();

                    _scandirect.GetScanData();
                }
                else
                {
                    _sd_tcp.lBoxNo = _boxNo;
                    _sd_tcp.sBoxPass = _mfpInfo.BOXList[boxIndex].BOXPassword;
                    _sd_tcp.nBoxType = (short)_mfpInfo.BOXList[boxIndex].BOXType;
                    _sd_tcp.sUserName = _mfpInfo.BOXList[boxIndex].UserAuth.UserName;
                    _sd_tcp.sUserPass = _mfpInfo.BOXList[boxIndex].UserAuth.Password;
                    _sd_tcp.sExAuthSvr = _mfpInfo.BOXList[boxIndex].UserAuth.ExAuthServer;
                    _sd_tcp.lMidAuthFileID = _mfpInfo.BOXList[boxIndex].UserAuth.MidAuthFileID;
                    // The intermediate-auth file is looked up in the application's startup folder.
                    _sd_tcp.sMidAuthFilePath = Application.StartupPath;
                    _sd_tcp.sAccountID = _mfpInfo.BOXList[boxIndex].SectionAuth.SectionName;
                    _sd_tcp.sAccountPass = _mfpInfo.BOXList[boxIndex].SectionAuth.Password;
                    _sd_tcp.bManualFlag = false;
                    _sd_tcp.sSaveDirectory = GetTempPath();

                    //リアルBOX対応
                    _sd_tcp.nBOXUsed = (short)_mfpInfo.BOXList[boxIndex].BOXUsed;
                    //FAX転送出力指定
                    //SortDataControlsにFAXTransferSettingが定義されておらず、古いSortDataControlsを参照することがあるので、
                    //念のため、try-catchしておく.
                    try
                    {
                        // Any exception while reading the FAX transfer setting falls back to 0, so
                        // an MFPInfo without that setting still fetches.
                        _sd_tcp.lFAXTransferType = _mfpInfo.FAXTransferSetting.FAXTransferType;
                    }
                    catch (Exception ex)
                    {
                        _sd_tcp.lFAXTransferType = 0;
                    }

                    // A format of -1 is replaced by 1 and written back into the shared MFPInfo
                    // entry, so later calls also see 1.
                    if (_mfpInfo.BOXList[boxIndex].BOXFileFormat == -1)
                    {
                        _mfpInfo.BOXList[boxIndex].BOXFileFormat = 1;
                    }

                    _sd_tcp.lAcquisitionFormat = _mfpInfo.BOXList[boxIndex].BOXFileFormat;

                    // ファイル転送出力指定のログを埋め込み
                    WriteFileLog(EnumApLogOutputType.DebugTrace, "GetBoxFiles", "",
                                "this._boxNo=[" + _boxNo.ToString() + "]" +
                                "FAXTransferType=[" + _sd_tcp.lFAXTransferType.ToString() + "]"
                                );

                    // Completion is taken from the EndGetFile callback, not from this call's
                    // return; results arrive through the SD_TCP handlers below.
                    _sd_tcp.GetScanData();
                }

                // NOTE: ファイル取得が終わらないうちに GetBoxFiles メソッドを抜けると、ドキュメントの取りこぼしのような
                // 不具合が発生していたので、同期をとるようにする。
                this._manualResetEvent.WaitOne();
                // The event is manual-reset, so a Set that happened before WaitOne is not lost,
                // and resetting it here rearms the wait for the next call. WaitOne has no timeout,
                // so this thread stays until an EndGetFile handler sets the event.
                this._manualResetEvent.Reset();

            }
            catch (Exception ex)
            {
                logMessage = LogOutputError(boxIndex, ex);
            }
            finally
            {
                // Released only after the wait, so another connector call cannot start while this
                // box's callbacks are still running.
                releaseMutex();
            }


            return true;
        }
        #endregion

        #region GetExAuthServerInfo

        /// <summary>
        /// 外部サーバー情報取得処理
        /// </summary>
        /// <remarks>
        /// 戻る値がある場合はFinGetExAuthInfo
        /// </remarks>
        /// <returns></returns>
        public bool GetExAuthServerInfo()
        {
            // Requests the list of external authentication servers from SD_TCP and returns without
            // waiting; the parsed list arrives later through SDTCPDllEventFinGetExAuthInfo and the
            // FinGetExAuthInfo event. Unlike GetBoxFiles, the mutex is released as soon as the
            // request call returns.
            string logMessage = "";

            // -1 marks a call that is not tied to a box: log lines show only the IP address, and
            // GetTempPath resolves to a folder named -1.
            this._boxIndex = -1;
            this._boxNo = -1;

            if (!mutexWaitOne())
            {
                logMessage = "■ START GetExAuthServerInfo : × MUTEX failed.. SKIP! GetExAuthServerInfo";
                logMessage = LogOutput(EnumApLogOutputType.Info, -1, logMessage);
                return false;
            }
            else
            {
                logMessage = "■ START GetExAuthServerInfo : ○ MUTEX Success. START GetExAuthServerInfo";
                logMessage = LogOutput(EnumApLogOutputType.Info, -1, logMessage);
            }

            try
            {
                // Clears the box, user and account fields left by an earlier GetBoxFiles, so they
                // are not sent with this request.
                ClearBoxParameterSDTCP();

                _sd_tcp.GetExAuthSvrInfo();
            }
            catch (Exception ex)
            {
                logMessage = LogOutputError(-1, ex);
            }
            finally
            {
                releaseMutex();
            }

            return true;
        }

        #endregion

        #region GetMidAuthScreenInfo

        /// <summary>
        /// 中間認証画面情報取得処理
        /// </summary>
        /// <remarks>
        /// 戻る値がある場合はFinGetMidAuthInfo
        /// </remarks>
        /// <returns></returns>
        public bool GetMidAuthScreenInfo()
        {
            // Same sequence as GetExAuthServerInfo, but it asks SD_TCP for
            // intermediate-authentication screen data, which is delivered through
            // FinGetMidAuthInfo.
            string logMessage = "";

            this._boxIndex = -1;
            this._boxNo = -1;

            if (!mutexWaitOne())
            {
                logMessage = "■ START GetMidAuthScreenInfo : × MUTEX failed.. SKIP! GetMidAuthScreenInfo";
                logMessage = LogOutput(EnumApLogOutputType.Info, this._boxIndex, logMessage);
                return false;
            }
            else
            {
                logMessage = "■ START GetMidAuthScreenInfo : ○ MUTEX Success. START GetMidAuthScreenInfo";
                logMessage = LogOutput(EnumApLogOutputType.Info, this._boxIndex, logMessage);
            }

            try
            {
                //中間ファイル取得時に保持したBoxParameterの情報がクリアされずに残っていたので、クリアするように変更
                // 中間ファイル取得時に中間認証IDファイルパスが更新されないので、Clearした際に外部CSV取得処理で
                // 中間認証IDファイルが参照できなくなる問題に対応
                ClearBoxParameterSDTCP();

                _sd_tcp.GetMidAuthScreenInfo();
            }
            catch (Exception ex)
            {
                logMessage = LogOutputError(-1, ex);
            }
            finally
            {
                releaseMutex();
            }

            return true;
        }

        #endregion

        #region DLLイベント用

        /// <summary>
        /// ScanDirectDllの内部ログDLL
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected internal void ScanDirectDllEventLog(object sender, ScanDirect.LogEventArgs e)
        {
            // Library log lines go only to the protocol log, and only when IsProtocolLogEnable is
            // set; WriteProtocolLog already swallows its own errors.
            try
            {                
                WriteProtocolLog("ScanDirectDllEventLog", e.sLogData);
            }
            catch (Exception ex)
            {
                WriteFileLog(EnumApLogOutputType.Error, "ScanDirectDllEventLog", ERR_OTHER.ToString("X8"), ex.ToString());
            }
        }

        /// <summary>
        /// 取得対象のファイルイベント
        /// </summary>
        /// <param name="e"></param>
        /// <param name="sender"></param>
        protected internal void ScanDirectDllEventFileStatus(object sender, ScanDirect.FileStatusEventArgs e)
        {
            // Decides for each offered file whether the library should fetch it, through
            // e.bFileGet. The file is refused when its temp name resolves outside the box's temp
            // folder, when more files matching the name pattern than AcquireFileNumLimit already
            // exist, or when the log server already holds a non-Retry entry for that name.
            // Otherwise any leftover file with the same name is moved aside and the fetch is
            // accepted.
            try
            {
                string eventParamMessage = string.Format(
                    "EventParam(dtCreateTime={0},fileSize=0x{1:X8},scanaFileName={2},tempFileName={3},bFileGet={4})",
                    e.dtCreateTime.ToString("yyyy/MM/dd HH:mm:ss.fff"), e.lFileSize,
                    e.sScannerFileName, e.sTempFileName,
                    e.bFileGet);

                WriteFileLog(EnumApLogOutputType.Info, "FileStatus", "", eventParamMessage);

                // Stored before the checks so that FindLogSameFiles and the later handlers see
                // this file; the name is set back to null if the path check fails.
                this._currentScannerFileName = e.sScannerFileName;
                // The temp name is kept as the library gives it (the saved file's name, case
                // included); WriteNoticeFile and the completed-name checks compare it without case.
                this._currentTempFileName = e.sTempFileName;
                string tempPath = GetTempPath();
                // With temp folder T, a name such as ..\x.tmp resolves outside T and is refused,
                // as is an empty name or a rooted one that points elsewhere.
                if (!IsInTempPath(tempPath, this._currentTempFileName))
                {
                    this._currentTempFileName = null;
                    e.bFileGet = false;

                    //ファイルパスログ出力
                    WriteFileLog(EnumApLogOutputType.Error, "ScanDirectDllEventFileStatus", BoxConnector.ERR_OTHER.ToString("X8"), e.sTempFileName);
                    return;
                }
                // Matches base*ext, so for SCAN.TMP it counts SCAN.TMP, SCAN(1).TMP, SCAN(2).TMP
                // and any other name that starts with SCAN and ends in .TMP.
                string[] fileList = GetFileListOfTempPath(tempPath, this._currentTempFileName);

                // When matching files exist, an existing file with exactly this name is renamed to
                // the next free numbered name so the new download can use the plain name; if only
                // numbered copies exist, RenameTempFile finds nothing to move and returns null.
                if (fileList != null && fileList.Length > 0)
                {
                    // With AcquireFileNumLimit 5 and six matching files already in the folder, the
                    // file is skipped and OVER_FILE_COPY is logged.
                    if (fileList.Length > _boxParam.AcquireFileNumLimit)
                    {
                        e.bFileGet = false;

                        //ファイルパスログ出力
                        WriteFileLog(EnumApLogOutputType.Info, "ScanDirectDllEventFileStatus", BoxConnector.OVER_FILE_COPY.ToString("X8"), "");
                        return;
                    }

                    // リネーム
                    RenameTempFile(Path.Combine(tempPath, this._currentTempFileName));
                }
                else
                {                    
                    // ファイル重複チェック
                    PageResult logs = FindLogSameFiles();
                    // No local copy exists, so the log server decides: an earlier non-Retry entry
                    // for this IP address, box and name makes the file a duplicate and it is
                    // skipped. FindLogSameFiles excludes Retry entries, so a file whose size check
                    // failed can be fetched again.
                    if (logs.Total > 0)
                    {
                        e.bFileGet = false;

                        //ファイルパスログ出力
                        WriteFileLog(EnumApLogOutputType.Info, "ScanDirectDllEventFileStatus", BoxConnector.ERR_OTHER.ToString("X8"), "");
                        return;
                    }
                }


                // Sizes restart at 0 because GetFileSize adds every chunk of this file to them.
                e.bFileGet = true;
                this._currentCreateTime = e.dtCreateTime;
                this._currentFileSize = 0;
                this._currentMaxFileSize = 0;
            }
            catch (Exception ex)
            {
                // Any exception leaves e.bFileGet as it was when the library raised the event.
                WriteFileLog(EnumApLogOutputType.Error, "ScanDirectDllEventFileStatus", BoxConnector.ERR_OTHER.ToString("X8"), ex.ToString());
            }
        }

        /// <summary>
        /// ファイル取得時イベント
        /// </summary>
        /// <param name="e">ファイルケクトルサイズイベント</param>
        /// <param name="sender">ファイル取得サイズ</param>
        protected internal void ScanDirectDllEventGetFileSize(object sender, ScanDirect.GetFileSizeEventArgs e)
        {
            // Adds the chunk to the running count, then stops the transfer when free disk space is
            // below the limit or a GetFileSize subscriber returns true. For example, chunks of
            // 4096 and 2048 bytes leave _currentFileSize at 6144, and both size fields hold the
            // same running total.
            try
            {
                this._currentFileSize += e.lSize;
                this._currentMaxFileSize = this._currentFileSize;
                string fileSizeInfo = string.Format("\r\n{0} ファイル取得中 {1:D}/{2:D}", this._currentTempFileName, this._currentFileSize, this._currentMaxFileSize);
                // The disk check runs on every chunk, and a false result stops the transfer before
                // any subscriber is asked.
                e.bNext = this.CheckHDDLimit();

                //HDDが空いてない場合は継続しない
                if (e.bNext == false)
                {
                    return;
                }

                //サイズチェックの警告があった場合はとりあえず中止させる
                bool bWarning = false;  //閾値警告

                if (GetFileSize != null)
                {
                    // The subscriber may also clear e.bNext through the ref argument; a true
                    // return forces it to false in any case.
                    bWarning = GetFileSize(this._currentFileSize, ref e.bNext, this._currentScannerFileName, this._currentMaxFileSize);
                }

                if (bWarning == true)
                {
                    e.bNext = false;
                }
            }
            catch (Exception ex)
            {
                WriteFileLog(EnumApLogOutputType.Error, "ScanDirectDllEventGetFileSize", BoxConnector.ERR_OTHER.ToString("X8"), ex.ToString());
            }
        }

        /// <summary>
        /// ファイル取得後イベント
        /// </summary>
        /// <param name="e">ファイル取得後イベント</param>
        /// <param name="sender"></param>
        protected internal void ScanDirectDllEventGetFile(object sender, ScanDirect.GetFileEventArgs e)
        {
            // Handles the end of one file's transfer: logs the outcome, writes a .err file for
            // error codes 7277 and 9199, chooses the delete flag, and records the saved path
            // before passing the values on to GetFile subscribers.
            try
            {
                string logDetail = "";

                if (e.lErrorCode != 0)
                {
                    logDetail = GetScanDirectErrorMessage();

                    if (e.lErrorCode == 7277 || e.lErrorCode == 9199)
                    {
                        // WriteErrorFile names the .err file after the current temp name, or after
                        // a timestamp when there is none, and also raises Error.
                        WriteErrorFile(logDetail, e.lErrorCode.ToString("X8"));
                    }
                }
                else
                {
                    logDetail = "取得したファイル：" + e.sSaveFilePath;
                }

                //取得成功
                if (this._boxParam.IsMfpFileDelete == true && e.lErrorCode == 0)
                {
                    // 1 is chosen only when deletion on the device is enabled and the transfer
                    // reported no error; every other case gets 2.
                    e.nFileDelete = 1;
                }
                else
                {
                    e.nFileDelete = 2;
                }

                // Logged at Info level whatever the error code. The path recorded next is added
                // even after an error, so the sweep in OnEndGetFile does not treat that file as
                // unfinished.
                WriteFileLog(EnumApLogOutputType.Info, "GetFile", e.lErrorCode.ToString("X8"), logDetail);

                // ITB00087039対応（対象ファイル見失わず保持する） ----- s
                // 外で保持するのもどうかと思うが、処理の流れ上ほかに良い箇所が思いつかなかったのでこのまま。
                this._completedFileNames.Add(e.sSaveFilePath);
                // ITB00087039対応（対象ファイル見失わず保持する） ----- e

                if (GetFile != null)
                {
                    // ref passes the event-argument fields themselves, so any value a subscriber
                    // assigns replaces the one in e.
                    GetFile(ref e.lErrorCode, ref e.sSaveFilePath, ref e.nFileDelete);
                }
            }
            catch (Exception ex)
            {
                WriteFileLog(EnumApLogOutputType.Error, "ScanDirectDllEventGetFile", BoxConnector.ERR_OTHER.ToString("X8"), ex.ToString());
            }
        }

        /// <summary>
        /// ファイル削除ファイル通知時イベント
        /// </summary>
        /// <param name="e">ファイル取得後イベント</param>
        /// <param name="sender"></param>
        protected internal void ScanDirectDllEventDelFile(object sender, ScanDirect.DelFileEventArgs e)
        {
            // When the library deletes on the device but reports bDelete false, the local copy of
            // the current temp file is removed, with the path built from the name the last
            // FileStatus stored.
            try
            {
                WriteFileLog(EnumApLogOutputType.Info, "ScanDirectDllEventDelFile", e.lErrorCode.ToString("X8"), "bDelete=[" + e.bDelete.ToString() + "]"); 

                // ファイル取得処理されたMFPデータ削除成功時は残っているファイルを削除する
                if (this._scandirect.bFileDel && e.bDelete == false)
                {
                    string strFileTempFilePath = Path.Combine(GetTempPath(), this._currentTempFileName);
                    DeleteTempFile(strFileTempFilePath);
                }
            }
            catch (Exception ex)
            {
                WriteFileLog(EnumApLogOutputType.Error, "ScanDirectDllEventDelFile", BoxConnector.ERR_OTHER.ToString("X8"), ex.ToString());
            }

        }

        /// <summary>
        /// ポーリング終了イベント
        /// </summary>
        /// <param name="e">終了アラートハンドル</param>
        /// <param name="sender"></param>
        protected internal void ScanDirectDllEventEndGetFile(object sender, EventArgs e)
        {
            // Runs when ScanDirect finishes the box. OnEndGetFile first sweeps the temp folder and
            // signals the named event, and then any last error string from ScanDirect is logged
            // and sent to Error subscribers. The finally always sets _manualResetEvent, which is
            // what lets GetBoxFiles return.
            try
            {
                OnEndGetFile();

                // A null or empty error string, after trimming, means the run ended without error.
                if (this.GetScanDirectErrorMessage() != null && this.GetScanDirectErrorMessage() != "")
                {

                    WriteFileLog(EnumApLogOutputType.Error, "ScanDirectDllEventEndGetFile", BoxConnector.ERR_OTHER.ToString("X8"), this.GetScanDirectErrorMessage());
                    if (Error != null)
                    {
                        Error(this._currentTempFileName, this.GetScanDirectErrorMessage());
                    }
                }
            }
            catch (Exception ex)
            {
                WriteFileLog(EnumApLogOutputType.Error, "ScanDirectDllEventEndGetFile", BoxConnector.ERR_OTHER.ToString("X8"), ex.ToString());
            }
            finally
            {
                //同期終了
                this._manualResetEvent.Set();
            }

        }

        /// <summary>
        /// ScanDirect Dllのini Path取得
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected internal void ScanDirectDllEventGetIniFilePath(object sender, ScanDirect.GetIniFilePathEventArgs e)
        {
            // DLLフォルダはtemporaryプロパティで渡している。
            e.sIniFilePath = this.ScanDirectIniFilePath;
        }

        /// <summary>
        /// SD_TCPDllの内部ログDLL
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected internal void SDTCPDllEventLog(object sender, SD_TCP.LogEventArgs e)
        {
            // Same as the ScanDirect log handler; only the label logged from the catch differs.
            try
            {
                WriteProtocolLog("SDTCPDllEventLog", e.sLogData);
            }
            catch (Exception ex)
            {
                WriteFileLog(EnumApLogOutputType.Error, "OnOcxEventLog", BoxConnector.ERR_OTHER.ToString("X8"), ex.ToString());
            }
        }

        /// <summary>
        /// 取得対象のファイルイベント
        /// </summary>
        /// <param name="e"></param>
        /// <param name="sender"></param>
        protected internal void SDTCPDllEventFileStatus(object sender, SD_TCP.FileStatusEventArgs e)
        {
            // Same decisions as ScanDirectDllEventFileStatus, with one extra refusal. When no
            // matching file exists and the log server has no entry, a file named with the temp
            // name plus .err also blocks the fetch. WriteNoticeFile and WriteErrorFile create such
            // files, so a document that produced a notice is not fetched again while its .err file
            // remains.
            try
            {
                string eventParamMessage = string.Format(
                    "EventParam(dtCreateTime={0},fileSize=0x{1:X8},scanaFileName={2},tempFileName={3},bFileGet={4})",
                    e.dtCreateTime.ToString("yyyy/MM/dd HH:mm:ss.fff"), e.lFileSize,
                    e.sScannerFileName, e.sTempFileName,
                    e.bFileGet);

                WriteFileLog(EnumApLogOutputType.Info, "FileStatus", "", eventParamMessage);

                this._currentScannerFileName = e.sScannerFileName;
                this._currentTempFileName = e.sTempFileName;
                string tempPath = GetTempPath();
                if (!IsInTempPath(tempPath, this._currentTempFileName))
                {
                    this._currentTempFileName = null;
                    e.bFileGet = false;

                    //ファイルパスログ出力
                    WriteFileLog(EnumApLogOutputType.Error, "SDTCPDllEventFileStatus", BoxConnector.ERR_OTHER.ToString("X8"), e.sTempFileName);
                    return;
                }
                string[] fileList = GetFileListOfTempPath(tempPath, this._currentTempFileName);

                if (fileList != null && fileList.Length > 0)
                {
                    if (fileList.Length > _boxParam.AcquireFileNumLimit)
                    {
                        e.bFileGet = false;

                        //ファイルパスログ出力
                        WriteFileLog(EnumApLogOutputType.Info, "SDTCPDllEventFileStatus", BoxConnector.OVER_FILE_COPY.ToString("X8"), "");
                        return;
                    }

                    // リネーム
                    RenameTempFile(Path.Combine(tempPath, this._currentTempFileName));
                }
                else
                {
                    // ファイル重複チェック(MFPに同じファイル名のファイルが残ったまま別のドキュメントが来た時注意）
                    PageResult logs = FindLogSameFiles();
                    if (logs.Total > 0)
                    {
                        e.bFileGet = false;

                        //ファイルパスログ出力
                        WriteFileLog(EnumApLogOutputType.Info, "SDTCPDllEventFileStatus", BoxConnector.ERR_OTHER.ToString("X8"), "");
                        return;
                    }
                    else
                    {
                        // Errorファイルが存在する場合は、取得しないように変更
                        FileInfo fileInfo = new FileInfo(Path.Combine(tempPath, this._currentTempFileName + ".err"));
                        // For SCAN.TMP the check looks for SCAN.TMP.err in the temp folder; it
                        // runs only when no file matching the name pattern is present.
                        if (fileInfo.Exists)
                        {
                            e.bFileGet = false;

                            //ファイルパスログ出力
                            WriteFileLog(EnumApLogOutputType.Info, "SDTCPDllEventFileStatus", BoxConnector.ERR_OTHER.ToString("X8"), "");
                            return;
                        }
                    }
                }

                e.bFileGet = true;
                this._currentCreateTime = e.dtCreateTime;
                this._currentFileSize = 0;
                this._currentMaxFileSize = 0;
            }
            catch (Exception ex)
            {
                WriteFileLog(EnumApLogOutputType.Error, "SDTCPDllEventFileStatus", BoxConnector.ERR_OTHER.ToString("X8"), ex.ToString());
            }
        }

        /// <summary>
        /// ファイル取得時イベント
        /// </summary>
        /// <param name="e">ファイルケクトルサイズイベント</param>
        /// <param name="sender"></param>
        protected internal void SDTCPDllEventGetFileSize(object sender, SD_TCP.GetFileSizeEventArgs e)
        {
            // Identical to the ScanDirect size handler; the running total set here is later
            // compared with the saved file's length in SDTCPDllEventGetFile.
            try
            {
                this._currentFileSize += e.lSize;
                this._currentMaxFileSize = this._currentFileSize;
                string fileSizeInfo = string.Format("\r\n{0} ファイル取得中 {1:D}/{2:D}", this._currentTempFileName, this._currentFileSize, this._currentMaxFileSize);
                e.bNext = this.CheckHDDLimit();

                //HDDが空いてない場合は継続しない
                if (e.bNext == false)
                {
                    return;
                }

                //サイズチェックの警告があった場合はとりあえず中止させる
                bool bWarning = false;  //閾値警告

                if (GetFileSize != null)
                {
                    bWarning = GetFileSize(this._currentFileSize, ref e.bNext, this._currentScannerFileName, this._currentMaxFileSize);
                }

                if (bWarning == true)
                {
                    e.bNext = false;
                }
            }
            catch (Exception ex)
            {
                WriteFileLog(EnumApLogOutputType.Error, "SDTCPDllEventGetFileSize", BoxConnector.ERR_OTHER.ToString("X8"), ex.ToString());
            }
        }

        /// <summary>
        /// ファイル取得後イベント
        /// </summary>
        /// <param name="e">ファイル取得後イベント</param>
        /// <param name="sender"></param>
        protected internal void SDTCPDllEventGetFile(object sender, SD_TCP.GetFileEventArgs e)
        {
            // Beyond the ScanDirect version, it deletes the partial file after error codes 7277
            // and 9199. It also compares the saved file's size with the bytes counted by
            // GetFileSize and sends short files through FileSizeError, which either retries or
            // writes a notice. After any failure the device copy is kept, and the path is still
            // recorded in _completedFileNames.
            try
            {
                WriteFileLog(EnumApLogOutputType.DebugTrace, "GetFile---------------", e.lErrorCode.ToString("X8"), "---");

                string logDetail = "";
                bool IsRetry = false;

                // Only the file name goes to FileSizeError, which rebuilds the full path from
                // GetTempPath.
                string savefilename = Path.GetFileName(e.sSaveFilePath);
                // FileInfo reads the file's state at its first property access, which happens in
                // the size check below.
                FileInfo file = new FileInfo(e.sSaveFilePath);
                if (e.lErrorCode != 0)
                {
                    logDetail = GetSDTCPErrorMessage();

                    if (e.lErrorCode == 7277 || e.lErrorCode == 9199)
                    {
                        WriteErrorFile(logDetail, e.lErrorCode.ToString("X8"));

                        // ITB00638745対応（取りこぼしファイルの削除と、ドキュメント再取得ケース） ----- s
                        this.DeleteTempFile(e.sSaveFilePath);
                        // Here IsRetry only skips the size check and blocks deletion on the
                        // device; no retry log entry is written on this path.
                        IsRetry = true;
                        // ITB00638745対応（取りこぼしファイルの削除と、ドキュメント再取得ケース） ----- e
                    }
                }
                else
                {
                    logDetail = "取得したファイル：" + e.sSaveFilePath;
                }
                // If GetFileSize counted 30000 bytes but the saved file holds 20000, the file is
                // too short; a missing file or one of 0 bytes fails the same way, whatever the
                // error code.
                if (!IsRetry)
                {
                    // ファイルサイズが０の場合エラーファイルを作成
                    if (!file.Exists || file.Length == 0 || file.Length < _currentFileSize)
                    {
                        //ファイルサイズエラー
                        FileSizeError(logDetail, e.lErrorCode.ToString("X8"), savefilename);
                        IsRetry = true;
                    }
                }

                //取得成功
                if (this._boxParam.IsMfpFileDelete && e.lErrorCode == 0 && !IsRetry)
                {
                    // 1 requires deletion to be enabled, error code 0 and a passed size check;
                    // otherwise 2 is sent back.
                    e.nFileDelete = 1;
                }
                else
                {
                    e.nFileDelete = 2;
                }

                WriteFileLog(EnumApLogOutputType.Info, "GetFile", e.lErrorCode.ToString("X8"), logDetail);

                // ITB00087039対応（対象ファイル見失わず保持する） ----- s
                // 外で保持するのもどうかと思うが、処理の流れ上ほかに良い箇所が思いつかなかったのでこのまま。
                this._completedFileNames.Add(e.sSaveFilePath);
                // ITB00087039対応（対象ファイル見失わず保持する） ----- e


                if (this.GetFile != null)
                {
                    this.GetFile(ref e.lErrorCode, ref e.sSaveFilePath, ref e.nFileDelete);
                }
            }
            catch (Exception ex)
            {
                WriteFileLog(EnumApLogOutputType.Error, "SDTCPDllEventGetFile", BoxConnector.ERR_OTHER.ToString("X8"), ex.ToString());
            }
        }

        /// <summary>
        /// ファイル削除ファイル通知時イベント
        /// </summary>
        /// <param name="e">ファイル取得後イベント</param>
        /// <param name="sender"></param>
        protected internal void SDTCPDllEventDelFile(object sender, SD_TCP.DelFileEventArgs e)
        {
            // Same rule as the ScanDirect delete handler, then the reported path is logged at
            // trace level.
            try
            {
                WriteFileLog(EnumApLogOutputType.Info, "SDTCPDllEventDelFile", e.lErrorCode.ToString("X8"), "bDlete=[" + e.bDelete.ToString() + "]");

                // ファイル取得処理されたMFPデータ削除成功時は残っているファイルを削除する
                if (this._sd_tcp.bFileDel && e.bDelete == false)
                {
                    string strFileTempFilePath = Path.Combine(GetTempPath(), this._currentTempFileName);
                    DeleteTempFile(strFileTempFilePath);
                }

                WriteFileLog(EnumApLogOutputType.DebugTrace, "SDTCPDllEventDelFile", "", "取得したファイル：" + e.sSaveFilePath);
            }
            catch (Exception ex)
            {
                WriteFileLog(EnumApLogOutputType.Error, "SDTCPDllEventDelFile", BoxConnector.ERR_OTHER.ToString("X8"), ex.ToString());
            }

        }

        /// <summary>
        /// ポーリング終了イベント
        /// </summary>
        /// <param name="e">終了アラートハンドル</param>
        /// <param name="sender"></param>
        protected internal void SDTCPDllEventEndGetFile(object sender, EventArgs e)
        {
            // Unlike the ScanDirect handler, error handling runs before OnEndGetFile. When SD_TCP
            // reports an error and the current temp file still exists but GetFile never reported
            // it, the file goes through FileSizeError with code 0, which deletes it before
            // OnEndGetFile sweeps the folder. The finally sets _manualResetEvent so GetBoxFiles
            // can return.
            try
            {
                // SDTCPのエラー処理をFileSizeErrorとまとめる
                if (this.GetSDTCPErrorMessage() != null && this.GetSDTCPErrorMessage() != "")
                {

                    WriteFileLog(EnumApLogOutputType.Error, "SDTCPDllEventEndGetFile", BoxConnector.ERR_OTHER.ToString("X8"), this.GetSDTCPErrorMessage());
                    if (Error != null)
                    {
                        Error(this._currentTempFileName, this.GetSDTCPErrorMessage());
                    }
                    // ファイルが未取得で止まっていたら0kbファイルを作成するように
                    if (!string.IsNullOrEmpty(this._currentTempFileName) && new FileInfo(Path.Combine(GetTempPath(), this._currentTempFileName)).Exists)
                    {
                        bool completedFile = false;
                        foreach(string filepath in this._completedFileNames)
                        {
                            // Compared upper-cased, so paths that differ only in letter case count
                            // as the same completed file; C:\T\scan.tmp matches C:\T\SCAN.TMP.
                            if(filepath.ToUpper() == Path.Combine(GetTempPath(), this._currentTempFileName).ToUpper())
                            {
                                completedFile = true;
                                break;
                            }
                        }
                        if (!completedFile) { 
                            FileSizeError(this.GetSDTCPErrorMessage(), "0", this._currentTempFileName);
                        }
                    }
                }

                OnEndGetFile();
            }
            catch (Exception ex)
            {
                WriteFileLog(EnumApLogOutputType.Error, "SDTCPDllEventEndGetFile", BoxConnector.ERR_OTHER.ToString("X8"), ex.ToString());
            }
            finally
            {
                //同期終了
                this._manualResetEvent.Set();
            }
        }

        /// <summary>
        /// SD_TCP Dllのini Path取得
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected internal void SDTCPDllEventGetIniFilePath(object sender, SD_TCP.GetIniFilePathEventArgs e)
        {
            // DLLフォルダはtemporaryプロパティで渡している。
            e.sIniFilePath = this.SDTCPIniFilePath;
        }

        /// <summary>
        /// FinGetExAuthInfo 外部サーバ情報受信処理完了
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected internal void SDTCPDllEventFinGetExAuthInfo(object sender, SD_TCP.FinGetExAuthInfoEventArgs e)
        {
            // Parses the SD_TCP reply into ExAuthServerInfo records and raises FinGetExAuthInfo
            // with them. A null reply passes null, a reply under 37 bytes passes an empty list,
            // and otherwise the list holds one record for each server in the count.
            try
            {
                WriteFileLog(EnumApLogOutputType.Info, "SDTCPDllEventFinGetExAuthInfo", "", "外部サーバ情報取得処理完了");
                if (e.bySuccess == null)
                {
                    OnFinGetExAuthInfo(null);
                    return;
                }

                byte[] bySuccess = (byte[])e.bySuccess;

                int serverCount = 0;
                string logMessage = "";
                List<ExAuthServerInfo> infos = new List<ExAuthServerInfo>();

                WriteFileLog(EnumApLogOutputType.DebugTrace, "SDTCPDllEventFinGetExAuthInfo", "", "受信バイト配列サイズ：" + bySuccess.Length.ToString());

                // Layout read here: a 4-byte server count in the machine's byte order, then one
                // 35-byte record for each server, made of a 33-byte name, a type byte and a
                // default-flag byte. With a count of 2, the first name occupies offsets 4 to 36,
                // its type is at 37 and its flag at 38, and the second record spans 39 to 73.
                if(bySuccess.Length >= 37)
                {
                    //領域確保
                    byte[] data = new byte[4];

                    //32bit分取得
                    Array.Copy(bySuccess, data, 4);
                    serverCount = System.BitConverter.ToInt32(data, 0);
                    WriteFileLog(EnumApLogOutputType.DebugTrace, "SDTCPDllEventFinGetExAuthInfo", "", "サーバー数：" + serverCount.ToString());

                    int startIdx = 4;
                    // The count is not checked against the reply length; a record that runs past
                    // the end makes Array.Copy or the index throw, and the catch logs this without
                    // raising FinGetExAuthInfo.
                    for (int i = 0; i < serverCount; i++)
                    {
                        ExAuthServerInfo info = new ExAuthServerInfo();

                        byte[] nameArray = new byte[33];
                        Array.Copy(bySuccess, startIdx, nameArray, 0, 33);
                        char[] resultArray = new char[nameArray.Length];
                        int nameSize = 0;
                        int chCounter = 0;
                        while (chCounter < nameArray.Length)
                        {
                            // Each byte becomes one char directly, so the name is read as
                            // single-byte characters and ends at the first NUL or after 33 bytes;
                            // the bytes S, V, 1, 0 give the name SV1.
                            resultArray[chCounter] = (char)nameArray[chCounter];
                            if(resultArray[chCounter] == '\0')
                            {
                                break;
                            }
                            chCounter++;
                            nameSize++;
                        }

                        info.name = new string(resultArray, 0, nameSize);

                        startIdx += 33;

                        info.type = (ExAuthServerType)bySuccess[startIdx];
                        startIdx += 1;

                        // Only the byte value 1 marks the default server; 0 or any other value
                        // gives false.
                        info.defaultFlag = bySuccess[startIdx] == 1 ? true : false;
                        startIdx += 1;

                        infos.Add(info);
                    }

                    logMessage = string.Format("{0}の外部サーバー情報取得完了。", _mfpInfo.MFPName);
                    WriteFileLog(EnumApLogOutputType.Info, "FinGetExAuthInfo", "", logMessage);
                }
                else
                {
                    //今までならエラーと同じ処理を行う流れだったので、継続するよう修正
                    logMessage = string.Format("{0}の外部サーバー情報はありません。", _mfpInfo.MFPName);
                    WriteFileLog(EnumApLogOutputType.Info, "FinGetExAuthInfo", "", logMessage);
                }

                this.OnFinGetExAuthInfo(infos);
            }
            catch (Exception ex)
            {
                WriteFileLog(EnumApLogOutputType.Error, "OnOcxEventFinGetExAuthInfo", BoxConnector.ERR_OTHER.ToString("X8"), ex.ToString());
            }
        }

        /// <summary>
        /// FinGetMidAuthInfo 中間認証情報取得処理完了
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected internal void SDTCPDllEventFinGetMidAuthInfo(object sender, SD_TCP.FinGetMidAuthInfoEventArgs e)
        {
            // The reply object is passed to FinGetMidAuthInfo subscribers without being parsed.
            try
            {
                WriteFileLog(EnumApLogOutputType.Info, "SDTCPDllEventFinGetMidAuthInfo", "", "中間認証情報取得処理完了");
                this.OnFinGetMidAuthInfo(e.bySuccess);
            }
            catch (Exception ex)
            {
                WriteFileLog(EnumApLogOutputType.Error, "SDTCPDllEventFinGetMidAuthInfo", BoxConnector.ERR_OTHER.ToString("X8"), ex.ToString());
            }
        }
        #endregion

        #region ScanDirect, SD_TCP DLL 初期化

        /// <summary>
        /// Looks up the spec by the device's MFPSpecKey through the overridable factory and stores
        /// it with its numeric detail code; ConvertMachineDetailCode gives 0 when the lookup
        /// returns null.
        /// </summary>
        protected internal virtual void SetupMFPSpec(MFPInfo mfpInfo)
        {
            MFPSpecDataAccess dataAccess = CreateMFPSpecDataAccess();
            this._specInfo = dataAccess.GetMFPSpecInfo(mfpInfo.MFPSpecKey);
            this._machineDetailCode = ConvertMachineDetailCode(this._specInfo);
        }

        /// <summary>
        /// Loads fixed and box-parameter settings into ScanDirect and sets bRun last, after every
        /// setting has been assigned.
        /// </summary>
        protected internal virtual void SetupScanDirect()
        {
            // ポーリング
            this._scandirect.nRunMode = 1;
            this._scandirect.lSleepTime = 200;

            this._scandirect.nMachineDetail = this._machineDetailCode;

            // 共通
            this._scandirect.bFileDel = this._boxParam.IsMfpFileDelete;     // ファイル削除 (^) する
            this._scandirect.sHostName = this._mfpInfo.IPAddress;

            // 独自
            this._scandirect.lWaitTime = this._boxParam.FTPParameter.GetWaitTime * 1000;
            this._scandirect.lRecvBufSize = this._boxParam.FTPParameter.RecvBufSize;
            this._scandirect.lWriteUnit = this._boxParam.FTPParameter.WriteUnit;
            // The library gets the same file cap that the FileStatus handlers enforce through
            // AcquireFileNumLimit.
            this._scandirect.lMaxGetCnt = this._boxParam.AcquireFileNumLimit;

            // ポーリング開始
            this._scandirect.bRun = true;
        }

        /// <summary>
        /// Same pattern for SD_TCP, adding ports, machine type, code and admin password from the
        /// spec and the device info; _specInfo must be non-null here or this throws inside the
        /// constructor.
        /// </summary>
        protected internal virtual void SetupSDTCP()
        {

            // 共通
            this._sd_tcp.bFileDel = this._boxParam.IsMfpFileDelete;     // ファイル削除(^)する
            this._sd_tcp.nMachineDetail = this._machineDetailCode;
            this._sd_tcp.sHostName = this._mfpInfo.IPAddress;

            // 独自
            this._sd_tcp.lSSLPort = this._boxParam.TCPParameter.SSLPort;
            this._sd_tcp.lNonSSLPort = this._boxParam.TCPParameter.Port;
            this._sd_tcp.sMachineType = this._specInfo.MachineType;
            this._sd_tcp.sCode = this._specInfo.Code;
            this._sd_tcp.sAdminPass = this._mfpInfo.BOXAdminPass;

            // The TCP wait time is scaled by 1000 into lTimeOut, and lWriteUnit is fixed at 16
            // instead of being read from the parameters.
            this._sd_tcp.lTimeOut = this._boxParam.TCPParameter.GetWaitTime * 1000;
            this._sd_tcp.lReqDataSize = this._boxParam.TCPParameter.ReqDataSize;
            this._sd_tcp.lWriteUnit = 16;
            this._sd_tcp.lMaxGetCnt = this._boxParam.AcquireFileNumLimit;

            // ポーリング開始
            this._sd_tcp.bRun = true;
        }

        /// <summary>
        /// SDTCP DLLのBoxパラメータ項目をクリアする。
        /// </summary>
        protected internal void ClearBoxParameterSDTCP()
        {
            // Resets the box-specific SD_TCP fields GetBoxFiles sets, except nBOXUsed,
            // lFAXTransferType and lAcquisitionFormat, which keep their last values; bManualFlag
            // becomes true here, while GetBoxFiles sets it false.
            _sd_tcp.lBoxNo = 0;
            _sd_tcp.sBoxPass = "";
            _sd_tcp.nBoxType = 0;
            _sd_tcp.sUserName = "";
            _sd_tcp.sUserPass = "";
            _sd_tcp.sExAuthSvr = "";
            _sd_tcp.lMidAuthFileID = 0;
            _sd_tcp.sMidAuthFilePath = Application.StartupPath;
            _sd_tcp.sAccountID = "";
            _sd_tcp.sAccountPass = "";
            _sd_tcp.bManualFlag = true;
            _sd_tcp.sSaveDirectory = "";
        }
        #endregion

        #region TempPath

        protected internal virtual string GetTempPath()
        {
            // Builds TempFileRootPath, then the IP address, then the box number, so root D:\Temp
            // and box 3 give D:\Temp\IP\3.
            string path = Path.Combine(this._boxParam.TempFileRootPath, this._mfpInfo.IPAddress);
            path = Path.Combine(path, this._boxNo.ToString());

            DirectoryInfo di = new DirectoryInfo(path);
            // A failed creation is ignored and the path is still returned, so the failure shows up
            // later in the file operations that use it.
            if (di.Exists == false)
            {
                try
                {
                    di.Create();
                }
                catch (Exception)
                {
                }
            }
            return path;
        }

        /// <summary>
        /// True only when tempPath combined with fileName resolves strictly inside tempPath,
        /// compared ignoring case. Null or empty names, names that resolve to the folder itself or
        /// outside it, and names that make Path.GetFullPath throw all give false. A trailing
        /// separator is forced onto the base so that a sibling such as box30 is not taken as inside
        /// box3.
        /// </summary>
        private static bool IsInTempPath(string tempPath, string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                return false;
            }
            try
            {
                string baseFull = Path.GetFullPath(tempPath).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
                string full = Path.GetFullPath(Path.Combine(tempPath, fileName));
                return full.Length > baseFull.Length && full.StartsWith(baseFull, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion

        #region private

        /// <summary>
        /// HDD空き容量チェック
        /// </summary>
        /// <returns>true:空き容量OK(取得処理を継続する) false:空き容量NG(取得処理を中止する)</returns>
        protected internal bool CheckHDDLimit()
        {
            // Only the first character of the temp path is used as the drive name, for example D
            // for D:\Temp; any exception from DriveInfo ends in the catch, which stops the fetch.
            string tempPath = GetTempPath();
            string driveLetter = tempPath.Substring(0, 1);

            try
            {
                System.IO.DriveInfo di =
                new System.IO.DriveInfo(driveLetter);

                // メガバイト単位
                long minLimit = this._boxParam.HDDLimit * 1024L * 1024L;
                // HDDLimit is in megabytes, and 0 or a negative value falls back to 150 MB.
                // HDDLimit 500 requires at least 524,288,000 free bytes, and an exact match is
                // enough to continue.
                if (minLimit <= 0)
                {
                    minLimit = 150L * 1024 * 1024;
                }

                if (minLimit <= di.TotalFreeSpace)
                {
                    return true;
                }
                else
                {
                    WriteFileLog(EnumApLogOutputType.Error, "OnOcxEventFileStatus", ERR_HDD_FULL.ToString("X8"),
                        string.Format("HDD Full!! HDD空き容量が足りません。ファイル取得処理を中止します:[{0}]", this._boxParam.HDDLimit));

                    WriteProtocolLog("OnOcxEventFileStatus", "HDD Full!!");
                    return false;
                }
            }
            catch (System.Exception)
            {
                WriteFileLog(EnumApLogOutputType.Error, "OnOcxEventFileStatus", ERR_OTHER.ToString("X8"),
                    string.Format("Drive NOT Ready!!. ファイル取得処理を中止します:[{0}]", this._boxParam.HDDLimit));
                return false;
            }
        }

        /// <summary>
        /// 一時フォルダから一時ファイル名に該当するファイル一覧を取得する
        /// </summary>
        /// <param name="tempPath">一時フォルダ</param>
        /// <param name="tempFileName">一時ファイル名</param>
        /// <returns>該当ファイルのフルパス一覧</returns>
        protected string[] GetFileListOfTempPath(string tempPath, string tempFileName)
        {
            // Returns the full paths of files in tempPath that match base*ext built from
            // tempFileName. tempFileName may be a bare name or a full path, since only its name
            // and extension are used. A name without an extension gives a pattern such as SCAN*.
            // Errors are logged and rethrown to the caller.
            string[] fileList = null;
            string fileNameBase = Path.GetFileNameWithoutExtension(tempFileName);
            string fileExt = Path.GetExtension(tempFileName);
            string searchPattern = fileNameBase + "*" + fileExt;

            try
            {
                fileList = Directory.GetFiles(tempPath, searchPattern);
            }
            catch (System.Exception ex)
            {
                WriteFileLog(EnumApLogOutputType.Error, "getFileListOfTempPath", BoxConnector.ERR_OTHER.ToString("X8"),
                    string.Format("Temporaryフォルダファイルリスト取得エラー{0}", tempPath + @"\" + searchPattern));
                throw ex;
            }

            return fileList;
        }

        /// <summary>
        /// 一時ファイル名で取得したファイルを保存名(SCAN.TMP --> SCAN(1).TMP)に変更して保存する
        /// </summary>
        /// <example>
        /// FTP拠点は一時拠点ファイルは 
        /// 保存フォルダ\IPアドレス\BOX番号\SCAN.TMP
        /// </example>
        /// <param name="filePath">一時拠点ファイルフルパス</param>
        /// <returns>成功=保存ファイル名/失敗=NULL</returns>
        protected internal string RenameTempFile(string filePath)
        {
            // Moves the file at filePath to the numbered name from makeSaveFileName in the current
            // temp folder and returns that name. It returns null when no file exists at filePath,
            // and exceptions from File.Move reach the caller.
            string saveFileName = this.makeSaveFileName(filePath);
            WriteFileLog(EnumApLogOutputType.Info, "RenameTempFile", "0", string.Format("リネームします{0}:{1}", filePath, saveFileName));
            if (File.Exists(filePath) == true)
            {
                File.Move(filePath, Path.Combine(GetTempPath(), saveFileName));
                return saveFileName;
            }

            return null;
        }


        /// <summary>
        /// 一時拠点ファイルを削除する
        /// </summary>
        /// <example>
        /// FTP拠点は一時拠点ファイルは 
        /// 保存フォルダ\IPアドレス\BOX番号\SCAN.TMP
        /// </example>
        /// <param name="filePath">一時拠点ファイルフルパス名</param>
        protected internal void DeleteTempFile(string filePath)
        {
            // Deletes only when the file exists; a failed delete is logged and rethrown, so
            // callers such as FileSizeError end in their own catch.
            try
            {
                if (File.Exists(filePath) == true)
                {
                    File.Delete(filePath);
                }
            }
            catch (System.Exception ex)
            {
                WriteFileLog(EnumApLogOutputType.Error, "DeleteTempFile", BoxConnector.ERR_OTHER.ToString("X8"), string.Format("Tempファイル削除失敗[{0}]", filePath));
                throw ex;
            }
        }

        /// <summary>
        /// 一時拠点ファイルを参照して保存ファイル名を作成する
        /// </summary>
        /// <example>
        /// 一時拠点ファイルが
        /// 保存フォルダ\IPアドレス\BOX番号\SCAN.TMP
        /// だった場合、同名のファイルが既にあれば
        /// 保存フォルダ\IPアドレス\BOX番号\SCAN(1).TMP
        /// になる
        /// </example>
        /// <param name="filePath">一時拠点ファイル</param>
        /// <returns>保存拠点ファイル</returns>
        protected string makeSaveFileName(string filePath)
        {
            //作成ファイルフォルダ
            System.Console.WriteLine("filePath:" + filePath);

            //ファイル名
            string fileName = Path.GetFileName(filePath);

            //ファイル名ベース
            string fileNameBase = Path.GetFileNameWithoutExtension(filePath);

            //拡張子
            string fileExt = Path.GetExtension(filePath);

            // For ...\SCAN.TMP with SCAN.TMP, SCAN(1).TMP and SCAN(3).TMP present, indices 1 and 3
            // are collected and the result is SCAN(2).TMP. With only SCAN.TMP present the result
            // is SCAN(1).TMP, and with no match it stays SCAN.TMP.
            string[] tempfileList = this.GetFileListOfTempPath(GetTempPath(), filePath);

            string indexTemp = "";
            string retTempFileName;
            if (tempfileList != null && tempfileList.Length > 0)
            {

                List<int> fileIndexList = new List<int>();

                foreach (string tempFile in tempfileList)
                {
                    // ファイル名部分取得
                    Regex r = new Regex(fileNameBase + @"\(([0-9]+)\)" + fileExt);
                    // Only names of the form base(digits)ext add an index; the plain base name and
                    // other wildcard matches add none.
                    Match m = r.Match(tempFile);

                    if (m.Success)
                    {
                        try
                        {
                            // A number too large for int makes Parse throw, and that file is then
                            // ignored.
                            fileIndexList.Add(int.Parse(m.Groups[1].Value));
                        }
                        catch
                        {
                        }
                    }
                }

                // 1以上の値で空き番号を採番する
                for (int index = 1; index <= 9999; index++)
                {
                    // Picks the smallest unused index from 1 to 9999; if every one is taken,
                    // indexTemp stays empty and the plain name is returned.
                    if (fileIndexList.Contains(index) == false)
                    {
                        indexTemp = string.Format("{0}", index);
                        break;
                    }
                }
            }
            retTempFileName = fileNameBase + fileExt;

            if (indexTemp.Equals("") != true)
            {
                retTempFileName = fileNameBase + "(" + indexTemp + ")" + fileExt;
            }

            return retTempFileName;
        }

        /// <summary>
        /// ScanDirect.GetLastErrorStringの前後の空白を除いて返す
        /// </summary>
        /// <returns>前後の空白を除いたエラーメッセージ</returns>
        protected string GetScanDirectErrorMessage()
        {
            // null passes through unchanged; otherwise surrounding whitespace is trimmed, so a
            // message of only spaces counts as empty in the callers' checks.
            string message = this._scandirect.GetLastErrorString();

            return message == null ? message : message.Trim();
        }

        /// <summary>
        /// Same as GetScanDirectErrorMessage but for SD_TCP; OnEndGetFile uses this one on both
        /// library paths.
        /// </summary>
        protected string GetSDTCPErrorMessage()
        {
            string message = this._sd_tcp.GetLastErrorString();

            return message == null ? message : message.Trim();
        }

        /// <summary>
        /// 取得したBOXログを参照して重複ドキュメントログを検出する
        /// </summary>
        /// <returns>ログ検索結果</returns>
        protected internal PageResult FindLogSameFiles()
        {
            // Asks the local log server for rows with this IP address, box number and current temp
            // file name whose result is not Retry. On any exception the error is logged, and the
            // PageResult built at the start is returned.
            PageResult logSet = new PageResult();

            try
            {
                // ログの検索
                LogManager.DataAccess.BoxLogCondition condition = new LogManager.DataAccess.BoxLogCondition();
                condition.MfpIPAddress = this._mfpInfo.IPAddress;
                condition.BoxNoFrom = this._boxNo;
                condition.BoxNoTo = this._boxNo;
                condition.FileName = this._currentTempFileName;
                condition.NotResult = "Retry";
                LogManager.DataAccess.RemoteDataAccessFactory factory = LogManager.DataAccess.RemoteDataAccessFactory.GetInstance();
                factory.Host = "localhost";
                factory.Port = _LogServerPort;
                logSet = factory.CreateBoxLogDataAccess().Find("localhost", condition);
            }
            catch (Exception ex)
            {
                WriteFileLog(EnumApLogOutputType.Error, "FindLogSameFiles", BoxConnector.ERR_OTHER.ToString("X8"), ex.ToString());
            }

            return logSet;
        }

        /// <summary>
        /// 取得したBOXログを参照してリトライログを検出する
        /// </summary>
        /// <param name="filename">該当ファイル</param>
        /// <returns>リトライ可否</returns>
        protected internal bool FindLogRetryFiles(string filename)
        {

            // Counts retries per file in the log server and returns whether another fetch attempt
            // is allowed. With no Retry row, a Retry(1) row is inserted and true is returned.
            // Otherwise the first row whose Result reads Retry(n) decides: if n+1 reaches
            // GetFileRetryCount the result is false; otherwise that row becomes Retry(n+1) and the
            // data set is inserted back. With GetFileRetryCount 3, the first failure writes
            // Retry(1), the second writes Retry(2), and the third finds 2+1=3 and returns false.
            WriteFileLog(EnumApLogOutputType.DebugTrace, "FindLogRetryFiles", "0", filename);

            bool IsRetry = true;
            bool IsCountUp = false;

            List<int> updatelist = new List<int>();

            PageResult logSet = new PageResult();

            try
            {
                // ログの検索
                LogManager.DataAccess.BoxLogCondition condition = new LogManager.DataAccess.BoxLogCondition();
                condition.MfpIPAddress = this._mfpInfo.IPAddress;
                condition.BoxNoFrom = this._boxNo;
                condition.BoxNoTo = this._boxNo;
                condition.FileName = filename;
                condition.Result = "Retry";
                LogManager.DataAccess.RemoteDataAccessFactory factory = LogManager.DataAccess.RemoteDataAccessFactory.GetInstance();
                factory.Host = "localhost";
                factory.Port = _LogServerPort;
                LogManager.DataAccess.IBoxLogDataAccess logDataAccess = factory.CreateBoxLogDataAccess();
                logSet = logDataAccess.Find("localhost", condition);
 
                //Delete Logs.
                if (logSet.Total > 0)
                {
                    //last update datetime
                    foreach (LogManager.DataAccess.BoxLogDataSet.BoxLogRow row in logSet.DataSet.Tables[0].Rows)
                    {
                        // Every returned row gets the current time, so the Insert below writes all
                        // of them with a new RegistDate, not only the counted row.
                        row.RegistDate = DateTime.Now;
                    }

                    foreach (LogManager.DataAccess.BoxLogDataSet.BoxLogRow row in logSet.DataSet.Tables[0].Rows)
                    {
                        // リトライログあり
                        WriteFileLog(EnumApLogOutputType.DebugTrace, "FindLogRetryFiles", "0",
                            string.Format("row[{0}].result={1},filename={2}", row.LogNo, row.Result.ToString(), row.FileName));
                        // Rows after the deciding one are logged and queued for deletion, so one
                        // Retry row per file is kept; earlier rows that do not match Retry(n) are
                        // left alone.
                        if (IsCountUp == false)
                        {
                            Regex r = new Regex(@"Retry\(([0-9]+)\)");
                            Match m = r.Match(row.Result);

                            if (m.Success)
                            {
                                try
                                {

                                    int retryCount = int.Parse(m.Groups[1].Value);
                                    if ((retryCount + 1) >= this.m_GetFileRetryCount)
                                    {
                                        WriteFileLog(EnumApLogOutputType.DebugTrace, "FindLogRetryFiles", "0",
                                            string.Format("RetryOver GetFileRetryCount={0}", this.m_GetFileRetryCount));
                                        IsRetry = false;
                                    }
                                    else
                                    {
                                        WriteFileLog(EnumApLogOutputType.DebugTrace, "FindLogRetryFiles", "0",
                                            string.Format("RetryCount Up GetFileRetryCount={0}", this.m_GetFileRetryCount));
                                        row.Result = string.Format("Retry({0})", retryCount + 1);
                                        row.RegistDate = DateTime.Now;
                                        logDataAccess.Insert("localhost", (LogManager.DataAccess.BoxLogDataSet)logSet.DataSet);
                                    }
                                    IsCountUp = true;
                                }
                                catch (Exception ex)
                                {
                                    WriteFileLog(EnumApLogOutputType.Error, "FindLogRetryFiles", BoxConnector.ERR_OTHER.ToString("X8"),
                                        string.Format("row[{0}].result={1},filename={2}, error{3}",
                                        row.LogNo, row.Result.ToString(), row.FileName, ex.ToString()));
                                    // A row whose count cannot be parsed or saved is queued for
                                    // deletion, and IsCountUp stays false so the next row can
                                    // decide.
                                    updatelist.Add(row.LogNo);
                                }
                            }
                        }
                        else
                        {
                            WriteFileLog(EnumApLogOutputType.Error, "FindLogRetryFiles", BoxConnector.ERR_OTHER.ToString("X8"),
                                string.Format("row[{0}].result={1},filename={2}",
                                row.LogNo, row.Result.ToString(), row.FileName));
                            updatelist.Add(row.LogNo);
                        }
                    }
                    if (updatelist.Count > 0)
                    {
                    logDataAccess.Delete("localhost", updatelist);
                    }
                }
                else
                {
                    // 新規ログを登録する。
                    LogManager.DataAccess.BoxLogDataSet newlogSet = new LogManager.DataAccess.BoxLogDataSet();
                    LogManager.DataAccess.BoxLogDataSet.BoxLogRow newrow = newlogSet.BoxLog.NewBoxLogRow();

                    newrow.MfpIPAddress = this._mfpInfo.IPAddress;
                    newrow.BoxNo = this._boxNo;
                    newrow.FileName = filename;
                    newrow.FileDate = DateTime.Now;
                    newrow.FileSize = 0;
                    newrow.RegistDate = DateTime.Now;
                    newrow.Result = "Retry(1)";
                    newlogSet.BoxLog.AddBoxLogRow(newrow);
                    logDataAccess.Insert("localhost", newlogSet);
                }
            }
            catch (Exception ex)
            {
                // Any failure in talking to the log server is logged, and IsRetry keeps its
                // current value, which is true unless the limit was already reached.
                WriteFileLog(EnumApLogOutputType.Error, "FindLogRetryFiles", BoxConnector.ERR_OTHER.ToString("X8"), ex.ToString());
            }

            return IsRetry;
        }

        /// <summary>
        /// プロトコルログを記録する
        /// </summary>
        /// <param name="message"></param>
        /// <remarks>
        /// この処理は、はなはだ重いので特別な場所しか呼び出さないようにする
        /// </remarks>
        protected internal virtual string WriteProtocolLog(string eventName, string message)
        {
            // Writes eventName:message to the protocol log only when IsProtocolLogEnable is set
            // and returns that text; it returns null when logging is off or fails, and it never
            // throws.
            string returnMessage = null;

            try
            {
                if (_boxParam.IsProtocolLogEnable)
                {
                    returnMessage = string.Format("{0}:{1}",
                        eventName,
                        message);

                    ApControl.LogControl.Output(this.ProtocolLogFilePath, returnMessage);
                }
            }
            catch (Exception)
            {
            }

            return returnMessage;
        }

        protected internal virtual string WriteFileLog(EnumApLogOutputType type,
                string eventName, string errorCode, string message)
        {

            // Builds "eventName:message :: errorCode=[code]]" and writes it to LogFilePath only
            // when type is at or below LogOutputType in enum order; the text is returned either
            // way.
            string returnMessage = string.Format("{0}:{2} :: errorCode=[{1}]]",
                                                    eventName, errorCode, message);

            if (type <= this.LogOutputType)
            {
                ApControl.LogControl.Output(this.LogFilePath, returnMessage);
            }

            return returnMessage;
        }
        protected internal string LogOutput(EnumApLogOutputType type, int bindex, string message)
        {
            // Appends the IP address to message, plus the box number when bindex is 0 or more;
            // output is filtered by LogOutputType the same way as in WriteFileLog.
            string logLine = this.makeLogLine(bindex);

            string logMessage = message + logLine;

            if (type <= this.LogOutputType)
            {
                ApControl.LogControl.Output(this.LogFilePath, logMessage);
            }

            return logMessage;
        }

        protected internal string LogOutputError(int bindex, Exception ex)
        {
            // Writes regardless of LogOutputType. The header always says GetBoxFiles, also when
            // the caller is an auth-info method or getMutex.
            string logMessage = "";    //ログ出力文字列
            string logLine = this.makeLogLine(bindex);

            logMessage = "■ ERROR GetBoxFiles " + logLine;

            logMessage = logMessage + "\n" + ex.Source;
            logMessage = logMessage + "\n" + ex.Message;
            logMessage = logMessage + "\n" + ex.StackTrace;

            ApControl.LogControl.Output(this.LogFilePath, logMessage);

            return logMessage;
        }

        protected internal string makeLogLine(int bindex)
        {
            // bindex indexes BOXList and a negative value yields only the IP part; index 2 holding
            // BOXNo 7 gives "/ IPaddr = [IP] :: BoxNo.=[7]".
            string retLog = "";
            if (bindex >= 0)
            {
                retLog = string.Format("/ IPaddr = [{0}] :: BoxNo.=[{1}]", this._mfpInfo.IPAddress, this._mfpInfo.BOXList[bindex].BOXNo);
            }
            else
            {
                retLog = string.Format("/ IPaddr = [{0}]", this._mfpInfo.IPAddress);
            }
            return retLog;
        }

        protected internal virtual void WriteErrorFile( string emsg, string ecode)
        {
            // Creates a .err file named after the current temp name, or after a timestamp when
            // none is set, holding only the error code text, and then raises Error with that file
            // name. There is no catch here, so I/O errors reach the calling handler's catch.
            string filename = this._currentTempFileName;

            if (filename == null || filename == "")
            {
                filename = System.DateTime.Now.ToString("yyyyMMdd_HHmmss_fff");
            }

            filename += ".err";

            StreamWriter swErrFile = File.CreateText(Path.Combine(GetTempPath(), filename));
            swErrFile.Write(ecode);
            swErrFile.Close();

            if (Error != null)
            {
                Error(filename, emsg);
            }
        }

        //エラーコードからメッセージIDを取得するメソッド
        protected internal virtual msgerr ErrorCodeToMessageId(uint errcd)
        {
            // A linear search that returns the first matching pair. It returns null when nothing
            // matches, and also when the list is null, since the resulting exception is caught and
            // logged.
            try
            {
                WriteFileLog(EnumApLogOutputType.DebugTrace, "ErrorCodeToMessageId", errcd.ToString("X8"), "");
                foreach (msgerr me in _errorcodeToMessageId)
                {
                    if (me.errcd == errcd)
                    {
                        return me;
                    }
                }
            }
            catch (Exception ex)
            {
                WriteFileLog(EnumApLogOutputType.Error, "ErrorCodeToMessageId", BoxConnector.ERR_OTHER.ToString("X8"), ex.ToString());
            }

            return null;
        }

        protected internal virtual void WriteNoticeFile(string emsg, string ecode, string filename)
        {
            // Writes a .err file named after filename with three lines: the caller's code,
            // FFFFFFF1 for ERR_FILE_SIZE_ERROR, and the ERRORFILE message with the file's length
            // on disk. When filename is the file being fetched, the byte count from GetFileSize
            // follows, as in " message FileSize = 20000/30000". It then raises Error with the .err
            // name. The file named by filename must exist, because its Length is read.
            try
            {
                WriteFileLog(EnumApLogOutputType.Error, "WriteNoticeFile", ecode,
                string.Format("filepath={0}:{1}", filename, emsg));

                //通知用ファイル名を設定
                string ret = filename;

                ret += ".err";

                StreamWriter swErrFile = File.CreateText(Path.Combine(GetTempPath(), ret));
                FileInfo filedate = new FileInfo(Path.Combine(GetTempPath(), filename));

                //エラーコードに対応するメッセージIDを取得する
                msgerr me = ErrorCodeToMessageId(BoxConnector.ERR_FILE_SIZE_ERROR);

                // The lookup always uses ERR_FILE_SIZE_ERROR, not ecode, and message number 1 is
                // also the fallback when no mapping is found.
                string errMsg = "";

                //エラーメッセージを取得
                if (me != null)
                {
                    errMsg = m_messageData.GetMessage("ERRORFILE", me.msgcd, "MESSAGE").Message;
                }
                else
                {
                    errMsg = m_messageData.GetMessage("ERRORFILE", 1, "MESSAGE").Message;
                }
                swErrFile.WriteLine(ecode);
                swErrFile.WriteLine(BoxConnector.ERR_FILE_SIZE_ERROR.ToString("X8"));

                // This compares the caller's name with the stored temp name, without case. The
                // byte count is added only for the file currently being fetched.
                if (string.Equals(filename, this._currentTempFileName, StringComparison.OrdinalIgnoreCase))
                { 
                    swErrFile.WriteLine(string.Format(" {0} FileSize = {1}/{2}", errMsg, filedate.Length.ToString(), this._currentFileSize));
                }
                else
                {
                    swErrFile.WriteLine(string.Format(" {0} FileSize = {1}", errMsg, filedate.Length.ToString()));
                }
                swErrFile.Close();

                if (Error != null)
                {
                    Error(ret, emsg);
                }
            }
            catch (Exception ex)
            {
                WriteFileLog(EnumApLogOutputType.Error, "WriteNoticeFile", BoxConnector.ERR_OTHER.ToString("X8"), ex.ToString());
            }
        }

        /// <summary>
        /// ファイルサイズ異常時の処理
        /// </summary>
        /// <param name="emsg"></param>
        /// <param name="ecode"></param>
        /// <param name="filename"></param>
        protected internal virtual void FileSizeError(string emsg, string ecode, string filename)
        {
            // Handles a missing, empty or short fetched file. If the file is already gone it only
            // logs. Otherwise FindLogRetryFiles decides whether another attempt is allowed when
            // GetFileRetryCount is above 1, and a .err notice is written when no retry follows.
            // Whenever the file exists it is deleted, so a retried document is fetched anew on a
            // later GetBoxFiles call, where FindLogSameFiles ignores Retry rows.
            bool IsRetry = false;
            try
            {
                WriteFileLog(EnumApLogOutputType.Error, "FileSizeError", ecode,
                string.Format("filepath={0}:{1}", filename, emsg));

                FileInfo fileInfo = new FileInfo(Path.Combine(GetTempPath(), filename));
                if (!fileInfo.Exists)
                {
                    WriteFileLog(EnumApLogOutputType.Error, "FileSizeError", BoxConnector.ERR_OTHER.ToString("X8"),
                                                    string.Format("{0} is not found", Path.Combine(GetTempPath(), filename)));
                    return;
                }

                if (this.GetFileRetryCount > 1)
                {
                    IsRetry = this.FindLogRetryFiles(filename);
                }
                else
                {
                    IsRetry = false;
                }


                if (!IsRetry)
                {
                    //リトライしない場合エラーファイルを作成
                    WriteNoticeFile(emsg, ecode, filename);
                }
                //不完全ファイルは削除
                string filepath = Path.Combine(GetTempPath(), filename);
                DeleteTempFile(filepath);
            }
            catch (Exception ex)
            {
                WriteFileLog(EnumApLogOutputType.Error, "FileSizeError", BoxConnector.ERR_OTHER.ToString("X8"),
                    ex.ToString());
            }
        }


        /// <summary>
        /// ミューテックスの作成取得
        /// </summary>
        protected internal void getMutex()
        {
            try
            {
                // Opens the machine-wide named mutex and creates it unowned if it does not exist
                // yet. Any other exception is logged and leaves _mut as it was, which after
                // releaseMutex is null.
                this._mut = Mutex.OpenExisting(@"Global\DRADEVIO.Box.BoxConnector.BoxConnector");
            }
            catch (WaitHandleCannotBeOpenedException)
            {
                this._mut = new Mutex(false, @"Global\DRADEVIO.Box.BoxConnector.BoxConnector");
            }
            catch (Exception ex)
            {
                LogOutputError(this._boxIndex, ex);
            }
        }

        /// <summary>
        /// ミューテックスの取得
        /// </summary>
        /// <returns>成功 ? true : false</returns>
        protected internal bool mutexWaitOne()
        {
            // Waits up to MutexTimeout seconds, converted to the milliseconds WaitOne takes. A
            // timeout or any other exception, including one from a null _mut, returns false
            // without holding the mutex.
            try
            {
                getMutex();

                if (!this._mut.WaitOne(this._boxParam.MutexTimeout * 1000, false))
                {
                    return false;
                }
            }
            catch (AbandonedMutexException ex)
            {
                // A wait on an abandoned mutex still grants ownership to this thread, so the mutex
                // is released here and the call reports failure instead of going on.
                if (this._mut != null)
                {
                    this._mut.ReleaseMutex();
                }
                if (ex.Mutex != null)
                {
                    ex.Mutex.ReleaseMutex();
                }

                return false;
            }
            catch (Exception ex)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// ミューテックス解除
        /// </summary>
        protected void releaseMutex()
        {
            // Releases and closes the mutex and clears _mut, so the next mutexWaitOne opens it
            // again; with _mut null it does nothing. ReleaseMutex has to run on the thread that
            // acquired the mutex.
            if (this._mut != null)
            {
                string logMessage = "";
                logMessage = "■ ReleaseMutex";
                LogOutput(EnumApLogOutputType.Info, this._boxIndex, logMessage);
                this._mut.ReleaseMutex();
                this._mut.Close();
                this._mut = null;
            }
        }


        #region 外部サーバー情報取得処理とか

        /// <summary>
        /// Logs the end of the request and forwards p, which is either null or a List of
        /// ExAuthServerInfo, to FinGetExAuthInfo subscribers.
        /// </summary>
        protected internal void OnFinGetExAuthInfo(object p)
        {
            string logMessage = "";
            logMessage = "■ END.. GetExAuthInfo ";
            LogOutput(EnumApLogOutputType.Info, this._boxIndex, logMessage);
            if (this.FinGetExAuthInfo != null)
            {
                this.FinGetExAuthInfo(p);
            }
        }
        #endregion

        /// <summary>
        /// 取得終了
        /// </summary>
        protected internal void OnEndGetFile()
        {
            // Runs at the end of each box run from either library's EndGetFile handler. It sweeps
            // the temp folder for zero-length files that were never reported complete and signals
            // the named event for other processes. In finally it raises EndGetFile with PollingBox
            // even if the sweep threw; that exception then reaches the calling handler's catch.
            try
            {

                string logMessage = "";
                logMessage = "■ END.. GetBoxFiles ";
                LogOutput(EnumApLogOutputType.Info, this._boxIndex, logMessage);

                // エラーした場合の対象
                // ファイル取得中にMFPがオフラインになり0サイズのファイルが残った場合
                // 0サイズファイルにエラーを付加してファイル変更
                string[] filelist = Directory.GetFiles(GetTempPath());
                // SD_TCP's error text is used on both library paths, and null becomes an empty
                // string.
                string strSDTCPErrorMessage = this.GetSDTCPErrorMessage();
                strSDTCPErrorMessage = string.IsNullOrEmpty(strSDTCPErrorMessage) ? "" : strSDTCPErrorMessage;
                // Contains compares exact strings, so a path from GetFile matches only when
                // spelled the way Directory.GetFiles returns it. Unfinished files that are not
                // empty are only logged; zero-length ones go through FileSizeError with code
                // 00000000, which retries or writes a notice and then deletes them.
                foreach (string tfile in filelist)
                {
                    //取得完了ファイルに無く、かつエラーファイルでもない
                    if (!_completedFileNames.Contains(tfile) && !tfile.EndsWith(".err"))
                    {
                        FileInfo tcomfile = new FileInfo(tfile);
                        if (tcomfile.Length == 0)
                        {
                            FileSizeError(strSDTCPErrorMessage, ((uint)0).ToString("X8"), Path.GetFileName(tfile));
                        }

                        WriteFileLog(EnumApLogOutputType.DebugTrace, "EndGetFile", "", "不完全ファイル削除：" + tfile);
                    }
                }

                // スキャナービジュアライザー(UT_SD_TCP)側のスレッド終了を通知するためのイベントハンドル
                EventWaitHandleSecurity security = new EventWaitHandleSecurity();
                // Grants FullControl to the Everyone group so that processes running under other
                // accounts can open and wait on the event.
                EventWaitHandleAccessRule rule = new EventWaitHandleAccessRule("Everyone", EventWaitHandleRights.FullControl, AccessControlType.Allow);
                security.AddAccessRule(rule);

                // The name is Global\SMC_ followed by the IP address, an underscore and the box
                // number, so box 3 gives Global\SMC_IP_3; a waiter has to use the same name.
                string eventname = BOXEVENT_HEADER + this._mfpInfo.IPAddress + "_" + this._boxNo.ToString();

                bool createdNew;
                // Opens the event if another process already created it, and otherwise creates it
                // unsignalled. Because it is manual-reset, Set leaves it signalled for every
                // waiter while any handle to it stays open; this handle is disposed right after
                // Set.
                using (EventWaitHandle terminate = new EventWaitHandle(false, EventResetMode.ManualReset, eventname, out createdNew, security))
                {
                    terminate.Set();
                }

            }
            finally
            {
                if (this.EndGetFile != null)
                {
                    EndGetFile(this._boxParam.PollingBox);
                }
            }
        }

        #endregion

        /// <summary>
        /// Logs the end of the request and forwards the raw reply object to FinGetMidAuthInfo
        /// subscribers.
        /// </summary>
        protected internal void OnFinGetMidAuthInfo(object p)
        {
            string logMessage = "";
            logMessage = "■ END.. GetMidAuthInfo ";
            LogOutput(EnumApLogOutputType.Info, this._boxIndex, logMessage);
            if (this.FinGetMidAuthInfo != null)
            {
                this.FinGetMidAuthInfo(p);
            }
        }

        /// <summary>
        /// MFP仕様配信用ファイルを管理するクラスのインスタンスを作成する
        /// </summary>
        /// <returns>機種仕訳制御クラスのインスタンス</returns>
        protected internal virtual MFPSpecDataAccess CreateMFPSpecDataAccess()
        {
            // Overridable so a derived class can supply its own spec access; the default instance
            // is initialized before SetupMFPSpec queries it.
            MFPSpecDataAccess dataAccess = new MFPSpecDataAccess();
            dataAccess.Initialize();
            return dataAccess;
        }
    }
}
