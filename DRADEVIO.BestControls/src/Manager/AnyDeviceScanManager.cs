/*
 * Keeps the shared state for a device-scan service: SDK settings, a main control manager bound to
 * a fixed any-device address, and a table of sessions keyed by session ID. Initialize has to run
 * first, since it creates the session table that every lookup, add, delete and timeout locks on,
 * and then calls the overridable setup hooks and starts event reception. Sessions enter through
 * AddSessionInfo and leave through DeleteSessionInfo or the SessionWatchTimeOut callback. The
 * first entry in the table triggers CreateMutex, and an empty table triggers DeleteMutex. The
 * event handlers, response checks and mutex hooks are empty virtuals that a derived class fills
 * in.
 */
using System;
using System.Collections;
using DRADEVIO.BestDataModels;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary;

namespace DRADEVIO.BestControls.Manager
{
    /// <summary>
    /// Device共通処理管理クラス
    /// </summary>
    public abstract class AnyDeviceScanManager
    {
        /// <summary>
        /// ユーザIDの最大
        /// </summary>
        private const int MAX_USERID = 30000;

        /// <summary>
        /// 共通ライブラリ手続き設定
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting m_CommonLibrarySetting;

        /// <summary>
        /// デバイス通信設定
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting m_DeviceCommunicationSetting;

        /// <summary>
        /// 環境管理クラス
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceScanLibrary.MainControlManager m_MainControlManager;

        /// <summary>
        /// Functionバージョン情報
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;

        /// <summary>
        /// [key]SessionID,[value]SessionInfoクラス　管理テーブル
        /// </summary>
        private System.Collections.Hashtable m_SessionTable;

        #region プロパティ

        /// <summary>
        /// Functionバージョン情報(FunctionVersion)
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get
            {
                // Null until Initialize stores its argument here or a caller assigns one through
                // the setter.
                return m_FunctionVersion;
            }
            set
            {
                m_FunctionVersion = value;
            }
        }


        /// <summary>
        /// 共通ライブラリ手続き設定(CommonLibrarySetting:プロパティ)
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting CommonLibrarySetting
        {
            get
            {
                // Null until Initialize runs InitCommonLibrarySetting or a caller assigns one.
                return m_CommonLibrarySetting;
            }
            set
            {
                m_CommonLibrarySetting = value;
            }
        }


        /// <summary>
        /// デバイス通信設定(DeviceCommunicationSetting:プロパティ)
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting DeviceCommunicationSetting
        {
            get
            {
                // Null until Initialize runs InitDeviceCommunicationSetting or a caller assigns
                // one.
                return m_DeviceCommunicationSetting;
            }
            set
            {
                m_DeviceCommunicationSetting = value;
            }
        }


        /// <summary>
        /// 環境管理クラス(MainControlManager:プロパティ)
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceScanLibrary.MainControlManager MainControlManager
        {
            get
            {
                // Created by Initialize from the any-device address; null before that unless
                // assigned here.
                return m_MainControlManager;
            }
            set
            {
                m_MainControlManager = value;
            }
        }


        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AnyDeviceScanManager()
        {
        }

        /// <summary>
        /// デストラクタ
        /// </summary>
        ~AnyDeviceScanManager()
        {
            // The finalizer's Dispose only empties the table; Hashtable.Clear does not dispose the
            // SessionInfo objects it held.
            Dispose();
        }

        /// <summary>
        /// 仮想Dispose
        /// </summary>
        public virtual void Dispose()
        {
            // The table exists only after Initialize, so an instance that was never initialized
            // skips the clear.
            if (m_SessionTable != null)
            {
                m_SessionTable.Clear();
            }
            return;
        }

        /// <summary>
        /// ユーザID取得処理
        /// </summary>
        /// <param name="session">セッション情報</param>
        /// <returns>ユーザID</returns>
        public string GetUserID(SessionInfo session)
        {
            return "";
        }

        /// <summary>
        /// タイムアウト検知コールバック関数
        /// </summary>
        /// <param name="param">SessionInfo:セッション情報</param>
        public void SessionWatchTimeOut(object param)
        {
            // The object parameter has to be a SessionInfo, otherwise the cast throws
            // InvalidCastException.
            SessionInfo session = (SessionInfo)param;

            // Only sessions with TimerEnable set are expired; when it is off, the call does
            // nothing, not even the empty-table check.
            if (session.TimerEnable)
            {
                // ContainsValue searches the stored values, so a session already removed by
                // DeleteSessionInfo is not notified or disposed a second time.
                if (m_SessionTable.ContainsValue(session))
                {
                    // The order is to notify the session of the timeout, then remove it under its
                    // ID, then dispose it.
                    session.SessionWatchTimeOut();
                    string sessionID = session.SessionID;
                    m_SessionTable.Remove(sessionID);

                    session.Dispose();
                    session = null;
                }

                //TBLにデータがゼロになったかチェック
                lock (m_SessionTable)
                {
                    // Reaching zero sessions pairs with the CreateMutex call made when the table
                    // went from zero to one entry in AddSessionInfo.
                    if (m_SessionTable.Count == 0)
                    {
                        DeleteMutex();
                    }
                }
            }

            return;
        }

        /// <summary>
        /// SessionInfoクラスを取得する
        /// </summary>
        /// <param name="sessionID">SessionID</param>
        /// <returns>SessionInfoクラス</returns>
        public SessionInfo GetSessionInfo(string sessionID)
        {
            try
            {
                // If Initialize has not run, locking the null table throws ArgumentNullException,
                // and the catch below turns that into a logged null result; a null sessionID makes
                // ContainsKey throw and ends the same way.
                lock (m_SessionTable)
                {
                    if (m_SessionTable.ContainsKey(sessionID) == true)
                    {
                        // An unknown ID falls out of the lock to the final return null.
                        return (SessionInfo)m_SessionTable[sessionID];
                    }
                }
            }
            catch (Exception e)
            {
                // A logged failure and a missing entry both return null, so a caller cannot tell
                // them apart.
                ApplicationLogControl.Output(EnumApLogOutputType.C_LOGFORM_ERROR, e.StackTrace + "\r\n[メッセージ]" + e.Message + "param sessionID=" + sessionID);
                return null;
            }

            return null;
        }

        /// <summary>
        /// SessionInfoクラスを取得する
        /// </summary>
        /// <param name="deviceID">DeviceID</param>
        /// <param name="jobID">JobID</param>
        /// <returns>SessionInfoクラス</returns>
        public SessionInfo GetSessionInfo(string deviceID, string jobID)
        {
            try
            {
                lock (m_SessionTable)
                {
                    // This is a linear scan under the lock. The first session whose DeviceID
                    // matches and whose IsJobID accepts the job ID is returned, so if several
                    // sessions match, the result depends on Hashtable enumeration order.
                    foreach (SessionInfo Value in m_SessionTable.Values)
                    {
                        if (Value.DeviceID == deviceID)
                        {
                            if (Value.IsJobID(jobID) == true)
                            {
                                return Value;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                ApplicationLogControl.Output(EnumApLogOutputType.C_LOGFORM_ERROR, e.StackTrace + "\r\n[メッセージ]" + e.Message + "param deviceID=" + deviceID + " jobID=" + jobID);
                return null;
            }

            return null;
        }

        /// <summary>
        /// SessionInfoクラスを追加する
        /// </summary>
        /// <param name="session">SessionInfoクラス</param>
        public void AddSessionInfo(SessionInfo session)
        {
            // Null is rejected before locking, so the exception names the bad argument rather than
            // failing on session.SessionID.
            if (ReferenceEquals(session, null))
            {
                throw (new ApplicationException("AddSessionInfo : パラメータ異常 session=null"));
            }

            lock (m_SessionTable)
            {
                // A duplicate SessionID throws instead of replacing the entry, so the
                // already-registered session stays in place.
                if (m_SessionTable.ContainsKey(session.SessionID))
                {
                    throw (new ApplicationException("AddSessionInfo : 登録済みSessionIDが指定された。SessionID=" + session.SessionID));
                }

                m_SessionTable.Add(session.SessionID, session);

                //TBLにデータが一件でも加わったかチェック
                if (m_SessionTable.Count == 1)
                {
                    // Count is 1 only when this add took the table from empty to one entry. For
                    // example, adding A (0 to 1) calls CreateMutex, and adding B (1 to 2) does
                    // not.
                    CreateMutex();
                }
            }
        }

        /// <summary>
        /// SessionInfoクラスを削除する
        /// </summary>
        /// <param name="sessionID">SessionID</param>
        public void DeleteSessionInfo(string sessionID)
        {
            // The whole removal, including the session's Disconnect call, runs under the table
            // lock, so lookups, adds and timeout checks wait for it.
            lock (m_SessionTable)
            {
                try
                {
                    if (m_SessionTable.ContainsKey(sessionID))
                    {
                        // Entries are put into the table only by AddSessionInfo, which takes a
                        // SessionInfo.
                        SessionInfo session = (SessionInfo)m_SessionTable[sessionID];
                        // Disconnect is always requested, but the entry stays in the table unless
                        // the session then reports Disconnect. Otherwise a later call or the timeout
                        // is what removes it.
                        session.Disconnect();

                        // Disable状態になったタイミングでHashTableからの消去を行う
                        if (session.Status == SessionInfo.EnumSessionStatus.Disconnect)
                        {
                            // The IP address is read for the log line before Dispose runs on the
                            // session.
                            ApplicationLogControl.Output(EnumApLogOutputType.C_LOGFORM_INFO, "DeleteSessionInfo() :" +
                               string.Format("SessionInfo削除：SessionID={0} IPAddress={1}", sessionID, session.MfpIpAddress));

                            m_SessionTable.Remove(sessionID);
                            session.Dispose();
                            session = null;
                        }
                    }
                }
                catch (Exception e)
                {
                    // Exceptions from Disconnect, logging or Dispose are logged and swallowed; the
                    // caller never sees them.
                    ApplicationLogControl.Output(EnumApLogOutputType.C_LOGFORM_ERROR, e.StackTrace + "\r\n[メッセージ]" + e.Message + "param sessionID=" + sessionID);
                }
                finally
                {
                    //TBLにデータがゼロになったかチェック
                    if (m_SessionTable.Count == 0)
                    {
                        // The finally runs even after an exception, so an empty table still
                        // reaches DeleteMutex. Because the check is only Count == 0, calling this
                        // on an already-empty table, or with an unknown ID while the table is
                        // empty, calls DeleteMutex again.
                        DeleteMutex();
                    }
                }
            }
        }


        /// <summary>
        /// 初期化する
        /// </summary>
        /// <param name="version">イベント引数機能バージョン情報</param>
        public void Initialize(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion version)
        {
            if (ReferenceEquals(version, null))
            {
                // A null version throws before any field changes, so a failed call leaves the
                // previous state intact.
                throw (new ApplicationException("Initialize: パラメータ異常(FunctionVersion=null)"));
            }

            m_FunctionVersion = version;

            //環境管理新規作成(任意デバイス固有IPアドレスを使用)
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.AddressInfoNS.AddressInfo address = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.AddressInfoNS.AddressInfo();
            // A fixed marker string is passed as the IP address instead of one device's address.
            address.IPAddress = "_@_ANY_DEVICE_@_";

            // Calling Initialize a second time replaces the control manager and the session table,
            // so sessions registered earlier drop out of lookup without being disposed.
            m_MainControlManager = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.MainControlManager(address);

            // セッションリストを初期化する。
            m_SessionTable = new Hashtable();

            // The hooks run in order: both settings objects are built before InitApplication, so
            // an override of InitApplication can read them.
            InitCommonLibrarySetting();
            InitDeviceCommunicationSetting();
            InitApplication();

            // Event reception starts last, after the session table and settings exist; the base
            // version is empty.
            StartReceiveEventControl();
        }

        /// <summary>
        /// 共通ライブラリ手続き設定をする
        /// </summary>
        protected virtual void InitCommonLibrarySetting()
        {
            // 共通ライブラリ手続き設定を初期化する
            m_CommonLibrarySetting = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting();
        }

        /// <summary>
        /// デバイス通信設定をする
        /// </summary>
        protected virtual void InitDeviceCommunicationSetting()
        {
            // デバイス通信設定を初期化する
            m_DeviceCommunicationSetting = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();
        }


        /// <summary>
        /// アプリの初期化を行います
        /// </summary>
        protected virtual void InitApplication() { }

        /// <summary>
        /// 非同期イベント受信ON
        /// </summary>
        public virtual void StartReceiveEventControl()
        {
        }

        /// <summary>
        /// 非同期イベント受信OFF
        /// </summary>
        public virtual void StopReceiveEventControl()
        {
        }

        #region "SDK event delegate"

        /// <summary>
        /// Authenticateイベント処理
        /// </summary>
        /// <param name="sender">Object クラスインスタンス</param>
        /// <param name="e">Authenticateイベント引数</param>
        protected virtual void OnEventAuthenticate(object sender, AuthenticateEventArgs e)
        {

        }

        /// <summary>
        /// GetControlDataイベント処理
        /// </summary>
        /// <param name="sender">Object クラスインスタンス</param>
        /// <param name="e">GetControlDataイベント引数</param>
        protected virtual void OnEventGetControlData(object sender, GetControlDataEventArgs e)
        {

        }

        /// <summary>
        /// GetDataイベント処理
        /// </summary>
        /// <param name="sender">Object クラスインスタンス</param>
        /// <param name="e">GetDataイベント引数</param>
        protected virtual void OnEventGetData(object sender, GetDataEventArgs e)
        {

        }

        /// <summary>
        /// GetScreenイベント処理
        /// </summary>
        /// <param name="sender">Object クラスインスタンス</param>
        /// <param name="e">GetScreenイベント引数</param>
        protected virtual void OnEventGetScreen(object sender, GetScreenEventArgs e)
        {

        }

        /// <summary>
        /// ConfirmSettingイベント処理
        /// </summary>
        /// <param name="sender">Object クラスインスタンス</param>
        /// <param name="e">ConfirmSettingイベント引数</param>
        protected virtual void OnEventConfirmSetting(object sender, ConfirmSettingEventArgs e)
        {

        }

        /// <summary>
        /// GetApplicationConfigurationイベント処理
        /// </summary>
        /// <param name="sender">Object クラスインスタンス</param>
        /// <param name="e">GetApplicationConfigurationイベント引数</param>
        protected virtual void OnEventGetApplicationConfiguration(object sender, GetApplicationConfigurationEventArgs e)
        {

        }

        /// <summary>
        /// Connectイベント処理
        /// </summary>
        /// <param name="sender">Object クラスインスタンス</param>
        /// <param name="e">Connectイベント引数</param>
        protected virtual void OnEventConnect(object sender, ConnectEventArgs e)
        {

        }

        /// <summary>
        /// Disconnectイベント処理
        /// </summary>
        /// <param name="sender">Object クラスインスタンス</param>
        /// <param name="e">Disconnectイベント引数</param>
        protected virtual void OnEventDisconnect(object sender, DisconnectEventArgs e)
        {

        }

        /// <summary>
        /// JobStatusイベント処理
        /// </summary>
        /// <param name="sender">Object クラスインスタンス</param>
        /// <param name="e">JobStatusイベント引数</param>
        protected virtual void OnEventJobStatus(object sender, JobStatusEventArgs e)
        {

        }

        #endregion

        #region "SDK event delegate check"


        /// <summary>
        /// APから送信が完了したかをチェック
        /// </summary>
        /// <param name="resData">AP作成レスポンスデータ</param>
        /// <returns>APの送信の可否</returns>
        protected virtual bool ValidResData(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS.ResAuthenticate resData)
        {
            // Only null counts as invalid, so any non-null response passes whatever its Result
            // holds; each overload below applies the same rule to its own response type.
            if (ReferenceEquals(resData, null))
            {
                return false; // return directly without transmit data with controller
            }

            return true;
        }


        /// <summary>
        /// APから送信が完了したかをチェック
        /// </summary>
        /// <param name="resData">AP作成レスポンスデータ</param>
        /// <returns>APの送信の可否</returns>
        protected virtual bool ValidResData(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetControlDataNS.ResGetControlData resData)
        {
            if (ReferenceEquals(resData, null))
            {
                return false; // return directly without transmit data with controller
            }

            return true;
        }


        /// <summary>
        /// APから送信が完了したかをチェック
        /// </summary>
        /// <param name="resData">AP作成レスポンスデータ</param>
        /// <returns>APの送信の可否</returns>
        protected virtual bool ValidResData(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.ResGetData resData)
        {
            if (ReferenceEquals(resData, null))
            {
                return false; // return directly without transmit data with controller
            }

            return true;
        }


        /// <summary>
        /// APから送信が完了したかをチェック
        /// </summary>
        /// <param name="resData">AP作成レスポンスデータ</param>
        /// <returns>APの送信の可否</returns>
        protected virtual bool ValidResData(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetScreenNS.ResGetScreen resData)
        {
            if (ReferenceEquals(resData, null))
            {
                return false; // return directly without transmit data with controller
            }

            return true;
        }


        /// <summary>
        /// APから送信が完了したかをチェック
        /// </summary>
        /// <param name="resData">AP作成レスポンスデータ</param>
        /// <returns>APの送信の可否</returns>
        protected virtual bool ValidResData(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmSettingNS.ResConfirmSetting resData)
        {
            if (ReferenceEquals(resData, null))
            {
                return false; // return directly without transmit data with controller
            }

            return true;
        }


        /// <summary>
        /// APから送信が完了したかをチェック
        /// </summary>
        /// <param name="resData">AP作成レスポンスデータ</param>
        /// <returns>APの送信の可否</returns>
        protected virtual bool ValidResData(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetApplicationConfigurationNS.ResGetApplicationConfiguration resData)
        {
            if (ReferenceEquals(resData, null))
            {
                return false; // return directly without transmit data with controller
            }

            return true;
        }


        /// <summary>
        /// APから送信が完了したかをチェック
        /// </summary>
        /// <param name="resData">AP作成レスポンスデータ</param>
        /// <returns>APの送信の可否</returns>
        protected virtual bool ValidResData(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConnectNS.ResConnect resData)
        {
            if (ReferenceEquals(resData, null))
            {
                return false; // return directly without transmit data with controller
            }

            return true;
        }


        #endregion

        /// <summary>
        /// ミューテックス作成処理
        /// </summary>
        protected virtual void CreateMutex()
        {

        }

        /// <summary>
        /// ミューテックス削除処理
        /// </summary>
        protected virtual void DeleteMutex()
        {

        }
    }
}
