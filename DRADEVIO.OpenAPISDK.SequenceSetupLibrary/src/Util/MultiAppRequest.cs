/*
 * Runs one device operation against every device in an MfpInfoCollection: setting an application,
 * deleting one, setting an account map configuration or setting an account map. The devices are
 * spread over thread-pool work items. Each public method checks its inputs, then has a
 * Create*StateList helper split the devices into per-thread lists of state objects. It runs the
 * first list on the calling thread and queues the rest with ThreadPool.QueueUserWorkItem. The
 * matching *Start worker builds a MainControlManagerFacade for each device, sends the request and
 * turns the outcome into an AppRequestResult. Each result goes either to the caller's
 * AppRequestResultEventHandler, counted against the total given to the constructor, or into
 * instance collections that the public method polls until every device has a result.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using System.Threading;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Util
{
    #region 複数アプリケーション登録クラス
    /// <summary>
    /// 複数アプリケーション登録クラス
    /// </summary>
    public class MultiAppRequest
    {
        #region Private変数
        /// <summary>
        /// Passed as an int to each per-device MFPLogInfo and to InitCommonLibrarySetting. The
        /// constructor always replaces this initial value with its logLevel argument.
        /// </summary>
        private LogLevel m_LogLevel = LogLevel.OpenAPIMessageOnly;
        /// <summary>
        /// Handed to InitDeviceCommunicationSetting for every device facade that
        /// CreateMainControlManagerFacade builds.
        /// </summary>
        private SetupFunctionVersionType m_SetupFunctionVersionType;
        /// <summary>
        /// Expected number of callback results for this instance. When m_RegistrationNowCount
        /// reaches it, that result's event args get IsCompleted set. Only the callback path
        /// compares against it.
        /// </summary>
        private int m_RegistrationSumCount;
        /// <summary>
        /// Running count of callback results, raised with Interlocked.Increment because several
        /// workers can finish at once. No public method resets it, so on one instance it keeps
        /// counting across calls. With a total of 10 and two calls of 5 devices each, only the
        /// tenth result overall is flagged complete.
        /// </summary>
        private int m_RegistrationNowCount;
        /// <summary>
        /// Used for method-level trace and fatal lines. Per-device work logs through its own
        /// MFPLogInfo, built inside each *Start worker.
        /// </summary>
        private MFPLogInfo m_LogInfo;
        /// <summary>
        /// Output folder handed both to each per-device MFPLogInfo and to InitCommonLibrarySetting.
        /// </summary>
        private string m_OutPutFolder;
        /// <summary>
        /// Static, so adds to the result collections are serialized across every MultiAppRequest
        /// instance, not just within one.
        /// </summary>
        private static object m_LockObject = new Object();
        /// <summary>
        /// Receives every result produced when no callback is given. The public methods' wait loops
        /// compare its Count with the device count to decide when to return.
        /// </summary>
        private AppRequestResultCollection m_AppRequestResultCollection;
        /// <summary>
        /// Subset of the collection above that holds only results whose ConnectionResult is Nack.
        /// Exposed through AppRequestErrorResultCollection.
        /// </summary>
        private AppRequestResultCollection m_AppRequestErrorResultCollection;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MultiAppRequest(
            int RegistrationSumCount,
            SetupFunctionVersionType setupFunctionVersionType,
            MFPLogInfo logInfo,
            LogLevel logLevel,
            string outPutFolder)
        {
            // IsCompleted is raised only when the running count equals this value exactly. If the
            // total is never reached, every callback result stays flagged incomplete.
            m_RegistrationSumCount = RegistrationSumCount;
            // Starts at zero. From here it is only changed by Interlocked.Increment in the
            // workers' callback branches.
            m_RegistrationNowCount = 0;
            m_SetupFunctionVersionType = setupFunctionVersionType;
            m_LogInfo = logInfo;
            m_LogLevel = logLevel;
            m_OutPutFolder = outPutFolder;
            // Both collections start empty, and no public method clears them. Results from earlier
            // calls on the same instance therefore stay in them and count toward later wait loops.
            m_AppRequestResultCollection = new AppRequestResultCollection();
            m_AppRequestErrorResultCollection = new AppRequestResultCollection();
        }
        #endregion

        #region Method

        /// <summary>
        /// Registers the same application, under the number applicationNo, on every device.
        /// threadNum is an upper bound on the worker lists added after the first. Device 0 is
        /// always handled on the calling thread before any work item is queued. With a callback,
        /// the method returns as soon as the other lists are queued, and results arrive through
        /// appRequestResultEvent. Without a callback, it blocks until each device has a collected
        /// result.
        /// </summary>
        public void SetMultiApplication(int threadNum, int applicationNo, ApplicationSetting applicationSetting, MfpInfoCollection mfpInfoCollection,
            AppRequestResultEventHandler appRequestResultEvent)
        {
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_LogInfo);
            // NULLチェック
            if (applicationSetting == null || mfpInfoCollection == null)
            {
                // Both arguments are required. The failure is logged as fatal through the instance
                // log and then thrown to the caller before any device is contacted.
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException
                            ("Null is specified for ApplicationSetting or MfpInfoCollection.");
                SDKTrace.Fatal(ex.Message, m_LogInfo);
                throw ex;
            }

            // Application No.チェック
            if (applicationNo == 0)
            {
                // Only zero is rejected. Any other number is written into applicationSetting.No
                // just below, and automatic numbering is turned off. All devices therefore receive
                // that one number, and the caller's object is changed in place.
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException
                            ("0 was specified for Application No.");
                SDKTrace.Fatal(ex.Message, m_LogInfo);
                throw ex;
            }

            // Application Noをセットする。
            applicationSetting.No = applicationNo;

            // 自動採番を無効とする。
            applicationSetting.AutoNumbering = false;

            //コールバックメソッドを設定する。
            WaitCallback cb_SetApplication = new WaitCallback(SetApplicationStart);

            //スレッドに渡す引数を作成する。
            List<List<SetAppState>> appStateObjectList = CreateSetAppStateList(threadNum, applicationSetting,
                                                                               mfpInfoCollection, appRequestResultEvent);
            // Tracks whether the first list has run. That list holds only device 0 and is executed
            // inline instead of being queued.
            bool isStart = false;

            foreach (List<SetAppState> appStateList in appStateObjectList)
            {
                if (!isStart)
                {
                    // Runs synchronously, so device 0's request, and its callback if there is one,
                    // finish on the calling thread before any other list is queued.
                    SetApplicationStart(appStateList);
                    isStart = true;
                }
                else
                {
                    // Each remaining list becomes one thread-pool work item handled by
                    // SetApplicationStart. The items run in whatever order the pool chooses, and
                    // each one processes its own devices one after another.
                    ThreadPool.QueueUserWorkItem(cb_SetApplication, appStateList);
                }
            }

            // 引数でイベントが設定されていない場合、
            if (appRequestResultEvent == null)
            {
                // Waits in 100 ms steps until the collection filled by AddAppRequestResult holds
                // as many results as there are devices. With 4 devices, it exits on the first
                // check after the fourth result is added. There is no timeout, so it returns only
                // once that count is matched.
                while (true)
                {
                    // 処理中のスレッドがなくなるまで待機
                    Thread.Sleep(100);
                    // 複合機数 = 処理結果数となった場合
                    if (m_AppRequestResultCollection.Count == mfpInfoCollection.Count)
                    {
                        // 処理を終了する。
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Deletes application number applicationNo from every device, using the same split, inline
        /// first device and completion rules as SetMultiApplication. No ApplicationSetting is
        /// involved, so each DeleteAppState carries only the number and its device.
        /// </summary>
        public void DeleteMultiApplication(int threadNum, int applicationNo, MfpInfoCollection mfpInfoCollection
                                        , AppRequestResultEventHandler appRequestResultEvent)
        {
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_LogInfo);
            //NULLチェック
            if (mfpInfoCollection == null)
            {
                // The device collection is the only required object here. The failure is logged as
                // fatal and thrown before any device is contacted.
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException
                            ("Null is specified for MfpInfoCollection.");
                SDKTrace.Fatal(ex.Message, m_LogInfo);
                throw ex;
            }

            //Application No.チェック
            if (applicationNo == 0)
            {
                // Zero is refused. Any other value is passed unchanged to DeleteApplication on
                // each device.
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException
                            ("0 was specified for Application No.");
                SDKTrace.Fatal(ex.Message, m_LogInfo);
                throw ex;
            }

            //コールバックメソッドを設定する。
            WaitCallback cb_DeleteApplication = new WaitCallback(DeleteApplicationStart);

            // Produces one list holding only device 0, followed by up to threadNum round-robin
            // lists of the remaining devices.
            List<List<DeleteAppState>> appStateObjectList = CreateDeleteAppStateList(
                                                                threadNum, applicationNo,
                                                                mfpInfoCollection, appRequestResultEvent);
            bool isStart = false;

            foreach (List<DeleteAppState> appStateList in appStateObjectList)
            {
                if (!isStart)
                {
                    // Handles device 0 on the calling thread. The queued work items start only
                    // after this returns.
                    DeleteApplicationStart(appStateList);
                    isStart = true;
                }
                else
                {
                    // Queued lists run concurrently on pool threads, each working through its
                    // devices in order inside DeleteApplicationStart.
                    ThreadPool.QueueUserWorkItem(cb_DeleteApplication, appStateList);
                }
            }

            // 引数でイベントが設定されていない場合、
            if (appRequestResultEvent == null)
            {
                // Without a callback, waits every 100 ms until one collected result exists per
                // device.
                while (true)
                {
                    // 処理中のスレッドがなくなるまで待機
                    Thread.Sleep(100);
                    // 複合機数 = 処理結果数となった場合
                    if (m_AppRequestResultCollection.Count == mfpInfoCollection.Count)
                    {
                        // 処理を終了する。
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Applies one AccountMapConfigurationSetting to every device, using the same inline-first,
        /// queue-the-rest and wait-or-callback flow as SetMultiApplication. The setting object is
        /// shared by all state objects, and the workers read it without any lock.
        /// </summary>
        public void SetMultiAccountMapConfiguration(int threadNum, AccountMapConfigurationSetting accountMapConfigurationSetting, MfpInfoCollection mfpInfoCollection,
            AppRequestResultEventHandler appRequestResultEvent)
        {
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_LogInfo);
            // NULLチェック
            if (mfpInfoCollection == null)
            {
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException
                            ("Null is specified for MfpInfoCollection.");
                SDKTrace.Fatal(ex.Message, m_LogInfo);
                throw ex;
            }

            // A null setting is checked only after the device collection, so a call with both null
            // reports the collection.
            if (accountMapConfigurationSetting == null)
            {
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException("0 was specified for AccountMapConfigurationSetting.");
                SDKTrace.Fatal(ex.Message, m_LogInfo);
                throw ex;
            }

            //コールバックメソッドを設定する。
            WaitCallback cb_SetApplication = new WaitCallback(SetAccountMapConfigurationStart);

            //スレッドに渡す引数を作成する。
            List<List<SetAccountMapConfigurationState>> appStateObjectList = CreateSetAccountMapConfigurationStateList(threadNum, accountMapConfigurationSetting,
                                                                               mfpInfoCollection, appRequestResultEvent);
            // As in the other public methods, only the first list, which holds device 0, runs
            // inline.
            bool isStart = false;

            foreach (List<SetAccountMapConfigurationState> appStateList in appStateObjectList)
            {
                if (!isStart)
                {
                    SetAccountMapConfigurationStart(appStateList);
                    isStart = true;
                }
                else
                {
                    // Remaining lists go to SetAccountMapConfigurationStart on pool threads.
                    ThreadPool.QueueUserWorkItem(cb_SetApplication, appStateList);
                }
            }

            // 引数でイベントが設定されていない場合、
            if (appRequestResultEvent == null)
            {
                // Polled completion: returns once the collected result count equals the device
                // count.
                while (true)
                {
                    // 処理中のスレッドがなくなるまで待機
                    Thread.Sleep(100);
                    // 複合機数 = 処理結果数となった場合
                    if (m_AppRequestResultCollection.Count == mfpInfoCollection.Count)
                    {
                        // 処理を終了する。
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Applies one AccountMapSetting to every device through SetAccountMapStart. It uses the
        /// same checking order, thread split and completion handling as
        /// SetMultiAccountMapConfiguration.
        /// </summary>
        public void SetMultiAccountMap(int threadNum, AccountMapSetting accountMapSetting, MfpInfoCollection mfpInfoCollection,
            AppRequestResultEventHandler appRequestResultEvent)
        {
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_LogInfo);
            // NULLチェック
            if (mfpInfoCollection == null)
            {
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException
                            ("Null is specified for MfpInfoCollection.");
                SDKTrace.Fatal(ex.Message, m_LogInfo);
                throw ex;
            }

            // The setting is checked only after the collection has passed its own null check.
            if (accountMapSetting == null)
            {
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException("0 was specified for accountMapSetting.");
                SDKTrace.Fatal(ex.Message, m_LogInfo);
                throw ex;
            }

            //コールバックメソッドを設定する。
            WaitCallback cb_SetApplication = new WaitCallback(SetAccountMapStart);

            //スレッドに渡す引数を作成する。
            List<List<SetAccountMapState>> appStateObjectList = CreateSetAccountMapStateList(threadNum, accountMapSetting,
                                                                               mfpInfoCollection, appRequestResultEvent);
            // The first list runs on the caller's thread, and every later list is queued.
            bool isStart = false;

            foreach (List<SetAccountMapState> appStateList in appStateObjectList)
            {
                if (!isStart)
                {
                    SetAccountMapStart(appStateList);
                    isStart = true;
                }
                else
                {
                    // Remaining lists are handled by SetAccountMapStart on pool threads.
                    ThreadPool.QueueUserWorkItem(cb_SetApplication, appStateList);
                }
            }

            // 引数でイベントが設定されていない場合、
            if (appRequestResultEvent == null)
            {
                // Without a callback, blocks until one collected result exists per device.
                while (true)
                {
                    // 処理中のスレッドがなくなるまで待機
                    Thread.Sleep(100);
                    // 複合機数 = 処理結果数となった場合
                    if (m_AppRequestResultCollection.Count == mfpInfoCollection.Count)
                    {
                        // 処理を終了する。
                        break;
                    }
                }
            }
        }


        #region プライベート

        /// <summary>
        /// Builds the per-thread work lists for SetMultiApplication. Entry 0 is a list containing
        /// device 0 alone. Then, for i from 1 to threadNum, a list is built by scanning the
        /// remaining devices and keeping those whose position matches i modulo threadNum. Lists
        /// that end up empty are dropped, so the result can be shorter than threadNum + 1. Every
        /// state references the same ApplicationSetting instance.
        /// </summary>
        private List<List<SetAppState>> CreateSetAppStateList(int threadNum, ApplicationSetting applicationSetting,
                                                              MfpInfoCollection mfpInfoCollection,
                                                              AppRequestResultEventHandler appRequestResultEvent)
        {
            List<List<SetAppState>> setAppStateCollection = new List<List<SetAppState>>();
            List<SetAppState> setAppStateList = new List<SetAppState>();

            // 初めのスレッドに同期処理するデバイスを登録
            SetAppState setAppState = new SetAppState(applicationSetting, mfpInfoCollection[0], appRequestResultEvent);
            // Indexing with [0] relies on the collection having at least one device. Device 0
            // never enters the round-robin lists below, because each scan skips it.
            setAppStateList.Add(setAppState);
            setAppStateCollection.Add(setAppStateList);

            // i is 1-based. With threadNum 3 it takes 1, 2 and 3, and because 3 % 3 == 0 the last
            // list collects the positions that are multiples of 3. A threadNum of zero skips the
            // loop entirely, leaving only the device 0 list.
            for (int i = 1; i <= threadNum; i++)
            {
                // 指定したスレッド数が機器数を超えたら処理を終了する
                if (i > mfpInfoCollection.Count)
                {
                    // Stops once i passes the device count. With 3 devices and threadNum 5, i = 1
                    // and i = 2 take positions 1 and 2, i = 3 finds nothing and its list is
                    // dropped, and i = 4 ends the loop.
                    break;
                }

                // Starts at 1 because device 0 is skipped without being counted, so loopCount
                // equals each remaining device's index in the collection.
                int loopCount = 1;
                bool isAddFirst = false;
                setAppStateList = new List<SetAppState>();
                foreach (MfpInfo mfpInfo in mfpInfoCollection)
                {
                    if (!isAddFirst)
                    {
                        isAddFirst = true;
                        // Skips device 0, which already has its own list.
                        continue;
                    }

                    // Round-robin split of the devices after the first. loopCount is the device's
                    // position in the collection, so worker list i takes positions p where i %
                    // threadNum == p % threadNum. For example, with threadNum 3 and 7 devices,
                    // list 1 gets positions 1 and 4, list 2 gets 2 and 5, and list 3 (3 % 3 == 0)
                    // gets 3 and 6.
                    if (i % threadNum == loopCount % threadNum)
                    {
                        setAppState = new SetAppState(applicationSetting, mfpInfo,
                                                      appRequestResultEvent);
                        setAppStateList.Add(setAppState);
                    }
                    loopCount += 1;
                }

                // 1件でも管理する複合機情報が存在すれば、管理リストに登録する。
                if (setAppStateList.Count != 0)
                {
                    // Only non-empty lists are kept, so no work item is queued with nothing to do.
                    setAppStateCollection.Add(setAppStateList);
                }
            }
            // The caller consumes the lists in order: index 0 runs inline, and the rest are
            // queued.
            return setAppStateCollection;
        }

        /// <summary>
        /// Same split as CreateSetAppStateList, but each DeleteAppState holds only the application
        /// number and the device. For example, threadNum 2 with 5 devices gives the lists {0}, {1,
        /// 3} and {2, 4}.
        /// </summary>
        private List<List<DeleteAppState>> CreateDeleteAppStateList(int threadNum, int applicationNo,
                                                                    MfpInfoCollection mfpInfoCollection,
                                                                    AppRequestResultEventHandler appRequestResultEvent)
        {
            List<List<DeleteAppState>> deleteAppStateCollection = new List<List<DeleteAppState>>();
            List<DeleteAppState> deleteAppStateList = new List<DeleteAppState>();

            // 初めのスレッドに同期処理するデバイスを登録
            DeleteAppState deleteAppState = new DeleteAppState(applicationNo, mfpInfoCollection[0],
                appRequestResultEvent);
            deleteAppStateList.Add(deleteAppState);
            deleteAppStateCollection.Add(deleteAppStateList);

            // List i takes the positions from 1 onward whose remainder modulo threadNum equals i's
            // remainder.
            for (int i = 1; i <= threadNum; i++)
            {
                // 指定したスレッド数が機器数を超えたら処理を終了する
                if (i > mfpInfoCollection.Count)
                {
                    break;
                }

                // Counts from 1 so that it matches the index of each device after the skipped
                // first one.
                int loopCount = 1;
                bool isAddFirst = false;
                deleteAppStateList = new List<DeleteAppState>();
                foreach (MfpInfo mfpInfo in mfpInfoCollection)
                {
                    if (!isAddFirst)
                    {
                        isAddFirst = true;
                        continue;
                    }

                    if (i % threadNum == loopCount % threadNum)
                    {
                        deleteAppState = new DeleteAppState(applicationNo, mfpInfo, appRequestResultEvent);
                        deleteAppStateList.Add(deleteAppState);
                    }
                    loopCount += 1;
                }

                // 1件でも管理する複合機情報が存在すれば、管理リストに登録する。
                if (deleteAppStateList.Count != 0)
                {
                    // Empty lists are dropped, as in the other builders.
                    deleteAppStateCollection.Add(deleteAppStateList);
                }
            }
            return deleteAppStateCollection;
        }

        /// <summary>
        /// Same split again, for SetMultiAccountMapConfiguration. Every state references the one
        /// AccountMapConfigurationSetting passed in. With threadNum 4 and 3 devices, it yields {0},
        /// {1} and {2}: i = 3 finds nothing and is dropped, and i = 4 ends the loop.
        /// </summary>
        private List<List<SetAccountMapConfigurationState>> CreateSetAccountMapConfigurationStateList(int threadNum, AccountMapConfigurationSetting accountMapConfigurationSetting,
                                                              MfpInfoCollection mfpInfoCollection,
                                                              AppRequestResultEventHandler appRequestResultEvent)
        {
            List<List<SetAccountMapConfigurationState>> setAccountMapConfigurationStateCollection = new List<List<SetAccountMapConfigurationState>>();
            List<SetAccountMapConfigurationState> setAccountMapConfigurationStateList = new List<SetAccountMapConfigurationState>();

            // 初めのスレッドに同期処理するデバイスを登録
            SetAccountMapConfigurationState setAccountMapConfigurationState = new SetAccountMapConfigurationState(accountMapConfigurationSetting, mfpInfoCollection[0], appRequestResultEvent);
            setAccountMapConfigurationStateList.Add(setAccountMapConfigurationState);
            setAccountMapConfigurationStateCollection.Add(setAccountMapConfigurationStateList);

            for (int i = 1; i <= threadNum; i++)
            {
                // 指定したスレッド数が機器数を超えたら処理を終了する
                if (i > mfpInfoCollection.Count)
                {
                    break;
                }

                int loopCount = 1;
                bool isAddFirst = false;
                setAccountMapConfigurationStateList = new List<SetAccountMapConfigurationState>();
                foreach (MfpInfo mfpInfo in mfpInfoCollection)
                {
                    if (!isAddFirst)
                    {
                        isAddFirst = true;
                        continue;
                    }

                    // The device at position loopCount joins list i when both have the same
                    // remainder modulo threadNum.
                    if (i % threadNum == loopCount % threadNum)
                    {
                        setAccountMapConfigurationState = new SetAccountMapConfigurationState(accountMapConfigurationSetting, mfpInfo, appRequestResultEvent);
                        setAccountMapConfigurationStateList.Add(setAccountMapConfigurationState);
                    }
                    loopCount += 1;
                }

                // 1件でも管理する複合機情報が存在すれば、管理リストに登録する。
                if (setAccountMapConfigurationStateList.Count != 0)
                {
                    // Only lists that received at least one device are added.
                    setAccountMapConfigurationStateCollection.Add(setAccountMapConfigurationStateList);
                }
            }
            return setAccountMapConfigurationStateCollection;
        }

        /// <summary>
        /// Same split for SetMultiAccountMap, with every state sharing the one AccountMapSetting. A
        /// single device yields only the {0} list, because the scan after device 0 finds nothing
        /// and empty lists are dropped.
        /// </summary>
        private List<List<SetAccountMapState>> CreateSetAccountMapStateList(int threadNum, AccountMapSetting accountMapSetting,
                                                              MfpInfoCollection mfpInfoCollection,
                                                              AppRequestResultEventHandler appRequestResultEvent)
        {
            List<List<SetAccountMapState>> setAccountMapStateCollection = new List<List<SetAccountMapState>>();
            List<SetAccountMapState> setAccountMapStateList = new List<SetAccountMapState>();

            // 初めのスレッドに同期処理するデバイスを登録
            SetAccountMapState setAccountMapState = new SetAccountMapState(accountMapSetting, mfpInfoCollection[0], appRequestResultEvent);
            setAccountMapStateList.Add(setAccountMapState);
            setAccountMapStateCollection.Add(setAccountMapStateList);

            for (int i = 1; i <= threadNum; i++)
            {
                // 指定したスレッド数が機器数を超えたら処理を終了する
                if (i > mfpInfoCollection.Count)
                {
                    break;
                }

                int loopCount = 1;
                bool isAddFirst = false;
                setAccountMapStateList = new List<SetAccountMapState>();
                foreach (MfpInfo mfpInfo in mfpInfoCollection)
                {
                    if (!isAddFirst)
                    {
                        isAddFirst = true;
                        continue;
                    }

                    // Same round-robin test as in the other builders, with loopCount equal to the
                    // device's index.
                    if (i % threadNum == loopCount % threadNum)
                    {
                        setAccountMapState = new SetAccountMapState(accountMapSetting, mfpInfo, appRequestResultEvent);
                        setAccountMapStateList.Add(setAccountMapState);
                    }
                    loopCount += 1;
                }

                // 1件でも管理する複合機情報が存在すれば、管理リストに登録する。
                if (setAccountMapStateList.Count != 0)
                {
                    // Non-empty lists only, so the number of queued work items never exceeds the
                    // number of devices after the first.
                    setAccountMapStateCollection.Add(setAccountMapStateList);
                }
            }
            return setAccountMapStateCollection;
        }

        /// <summary>
        /// Application Management機能のSet Application処理を実行する。
        /// </summary>
        /// <param name="state">スレッドに渡す引数</param>
        private void SetApplicationStart(object state)
        {
            // Works through the devices of one list in sequence. For each device it builds a
            // result, then either reports it through the callback or stores it in the collections.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_LogInfo);

            //引数からデータを取得
            foreach (SetAppState appState in ((List<SetAppState>)state))
            {
                // Initial value taken from the shared setting. SetApplication's out parameter
                // overwrites this local inside the lock.
                int applicationNo = appState.ApplicationSetting.No;
                // One result per device, filled in either by the try block or by the catch that
                // handles the failure.
                AppRequestResult appRequestResult = new AppRequestResult();

                // Stays null if building the facade throws. In that case the catch passes null to
                // SDKTrace.Fatal.
                MFPLogInfo logInfo = null;

                try
                {
                    // A fresh facade for each device, configured with that device's own connection
                    // settings.
                    MainControlManagerFacade mainControlManagerFacade = CreateMainControlManagerFacade(appState.MfpInfo);
                    // Per-device log info built from the facade, the executing assembly's name and
                    // the device's IP address, at m_LogLevel under m_OutPutFolder.
                    logInfo = new MFPLogInfo(
                                  mainControlManagerFacade,
                                  System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, appState.MfpInfo.IpAddress,
                                  (int)m_LogLevel, m_OutPutFolder, 10);

                    // Set only after the facade and log info exist. A result from a failure before
                    // this point therefore carries no IP address.
                    appRequestResult.MFPIpAddress = appState.MfpInfo.IpAddress;

                    //Node情報取得
                    ConnectionResult connectionResult;
                    // Every SetAppState in every list shares one ApplicationSetting. The lock
                    // keeps another worker from replacing Node between this assignment and the
                    // SetApplication call that reads it. Because the call sits inside the lock,
                    // the SetApplication requests also run one at a time across all threads.
                    lock (appState.ApplicationSetting)
                    {
                        appState.ApplicationSetting.Node = appState.MfpInfo.MFPNode;

                        connectionResult = mainControlManagerFacade.SetApplication(appState.ApplicationSetting, out applicationNo);
                    }
                    if (connectionResult == ConnectionResult.Nack)
                    {
                        // On Nack, only the first StatusErrorInfo entry of the facade's last
                        // connection error is copied into the result.
                        appRequestResult.StatusErrorInfo = mainControlManagerFacade.LastConnectionError.ErrorInfoList.StatusErrorInfo[0];
                    }

                    // Any result other than Nack is stored as returned, with no status error info.
                    appRequestResult.ConnectionResult = connectionResult;
                }
                catch (SDKLibraryException ex)
                {
                    // Library exceptions are kept whole, and the device is recorded as Nack.
                    SDKTrace.Fatal(ex.Message, logInfo);
                    appRequestResult.Exception = ex;
                    appRequestResult.ConnectionResult = ConnectionResult.Nack;
                }
                catch (Exception ex)
                {
                    SDKTrace.Fatal(ex.Message, logInfo);
                    appRequestResult.ConnectionResult = ConnectionResult.Nack;
                    // Other exceptions also count as Nack, but only their InnerException is
                    // stored, which is null when the exception wraps nothing.
                    appRequestResult.Exception = ex.InnerException;
                }

                // コールバックを登録していた場合
                if (appState.CallBack != null)
                {
                    //最期の完了フラグの初期化
                    bool isCompleted = false;

                    //現在の登録結果数をインクリメント
                    int nowCount = Interlocked.Increment(ref m_RegistrationNowCount);

                    //予定の処理数と結果数が同じならば、全体完了フラグをたてる
                    if (nowCount == m_RegistrationSumCount)
                    {
                        //全体完了フラグをたてる
                        isCompleted = true;
                    }

                    // AppRequestResultEventHandlerを呼び出し
                    CallCallBack(appRequestResult, appState, ActionType.SetApplication, isCompleted);
                }
                //コールバックを登録していない場合
                else
                {
                    // With no callback, the result goes into the shared collections that the
                    // waiting public method polls. The callback branch above instead raises
                    // m_RegistrationNowCount atomically and sets IsCompleted only on the result
                    // whose count equals m_RegistrationSumCount. With a total of 3, the third
                    // result reported carries the flag, whichever device it came from.
                    AddAppRequestResult(appRequestResult);
                }
            }
        }


        /// <summary>
        /// Application Management機能のDelete Application処理を実行する。
        /// </summary>
        /// <param name="state">スレッドに渡す引数</param>
        private void DeleteApplicationStart(object state)
        {
            // Handles each device in its list the same way SetApplicationStart does, but without a
            // lock, since no shared object is written here.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_LogInfo);

            //引数からデータを取得
            foreach (DeleteAppState appState in ((List<DeleteAppState>)state))
            {
                AppRequestResult appRequestResult = new AppRequestResult();

                MFPLogInfo logInfo = null;

                try
                {
                    MainControlManagerFacade mainControlManagerFacade = CreateMainControlManagerFacade(appState.MfpInfo);
                    logInfo = new MFPLogInfo(
                                  mainControlManagerFacade,
                                  System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, appState.MfpInfo.IpAddress,
                                  (int)m_LogLevel, m_OutPutFolder, 10);

                    appRequestResult.MFPIpAddress = appState.MfpInfo.IpAddress;

                    // The application number comes straight from the state; no Node or setting
                    // object is sent.
                    ConnectionResult connectionResult = mainControlManagerFacade.DeleteApplication(appState.ApplicationNo);
                    if (connectionResult == ConnectionResult.Nack)
                    {
                        // On Nack, the first status error entry explains the refusal.
                        appRequestResult.StatusErrorInfo = mainControlManagerFacade.LastConnectionError.ErrorInfoList.StatusErrorInfo[0];
                    }
                    appRequestResult.ConnectionResult = connectionResult;
                }
                catch (SDKLibraryException ex)
                {
                    SDKTrace.Fatal(ex.Message, logInfo);
                    appRequestResult.Exception = ex;
                    appRequestResult.ConnectionResult = ConnectionResult.Nack;
                }
                catch (Exception ex)
                {
                    SDKTrace.Fatal(ex.Message, logInfo);
                    appRequestResult.ConnectionResult = ConnectionResult.Nack;
                    // Only the inner exception is kept, so the field is null when nothing was
                    // wrapped.
                    appRequestResult.Exception = ex.InnerException;
                }

                // コールバックを登録していた場合
                if (appState.CallBack != null)
                {
                    //最期の完了フラグの初期化
                    bool isCompleted = false;

                    //現在の登録結果数をインクリメント
                    int nowCount = Interlocked.Increment(ref m_RegistrationNowCount);

                    //予定の処理数と結果数が同じならば、全体完了フラグをたてる
                    if (nowCount == m_RegistrationSumCount)
                    {
                        //全体完了フラグをたてる
                        isCompleted = true;
                    }

                    // AppRequestResultEventHandlerを呼び出し
                    CallCallBack(appRequestResult, appState, ActionType.DeleteApplication, isCompleted);
                }
                //コールバックを登録していない場合
                else
                {
                    // The callback-less path feeds the result and error collections under the
                    // static lock.
                    AddAppRequestResult(appRequestResult);
                }
            }
        }

        /// <summary>
        /// Set Account Map Configuration処理を実行する。
        /// </summary>
        /// <param name="state">スレッドに渡す引数</param>
        private void SetAccountMapConfigurationStart(object state)
        {
            // Handles each device in its list in turn, sending the same shared configuration
            // setting to each one.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_LogInfo);

            //引数からデータを取得
            foreach (SetAccountMapConfigurationState appState in ((List<SetAccountMapConfigurationState>)state))
            {
                AppRequestResult appRequestResult = new AppRequestResult();

                MFPLogInfo logInfo = null;

                try
                {
                    MainControlManagerFacade mainControlManagerFacade = CreateMainControlManagerFacade(appState.MfpInfo);
                    logInfo = new MFPLogInfo(
                                  mainControlManagerFacade,
                                  System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, appState.MfpInfo.IpAddress,
                                  (int)m_LogLevel, m_OutPutFolder, 10);

                    appRequestResult.MFPIpAddress = appState.MfpInfo.IpAddress;

                    // The shared setting is sent as it is. Nothing device-specific is written into
                    // it, so no lock is taken.
                    ConnectionResult connectionResult = mainControlManagerFacade.SetAccountMapConfiguration(appState.AccountMapConfigurationSetting);
                    if (connectionResult == ConnectionResult.Nack)
                    {
                        appRequestResult.StatusErrorInfo = mainControlManagerFacade.LastConnectionError.ErrorInfoList.StatusErrorInfo[0];
                    }

                    appRequestResult.ConnectionResult = connectionResult;
                }
                catch (SDKLibraryException ex)
                {
                    SDKTrace.Fatal(ex.Message, logInfo);
                    appRequestResult.Exception = ex;
                    appRequestResult.ConnectionResult = ConnectionResult.Nack;
                }
                catch (Exception ex)
                {
                    SDKTrace.Fatal(ex.Message, logInfo);
                    appRequestResult.ConnectionResult = ConnectionResult.Nack;
                    // As in the other workers, a general exception becomes a Nack result carrying
                    // its InnerException.
                    appRequestResult.Exception = ex.InnerException;
                }

                // コールバックを登録していた場合
                if (appState.CallBack != null)
                {
                    //最期の完了フラグの初期化
                    bool isCompleted = false;

                    //現在の登録結果数をインクリメント
                    int nowCount = Interlocked.Increment(ref m_RegistrationNowCount);

                    //予定の処理数と結果数が同じならば、全体完了フラグをたてる
                    if (nowCount == m_RegistrationSumCount)
                    {
                        //全体完了フラグをたてる
                        isCompleted = true;
                    }

                    // AppRequestResultEventHandlerを呼び出し
                    CallCallBack(appRequestResult, appState, ActionType.SetAccountMapConfiguration, isCompleted);
                }
                // コールバックを登録していない場合
                else
                {
                    // Collected results let the public method's wait loop see this device as
                    // finished.
                    AddAppRequestResult(appRequestResult);
                }
            }
        }

        /// <summary>
        /// Set Account Map処理を実行する。
        /// </summary>
        /// <param name="state">スレッドに渡す引数</param>
        private void SetAccountMapStart(object state)
        {
            // Handles each device in its list in turn, sending the one shared AccountMapSetting to
            // each.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_LogInfo);

            //引数からデータを取得
            foreach (SetAccountMapState appState in ((List<SetAccountMapState>)state))
            {
                AppRequestResult appRequestResult = new AppRequestResult();

                MFPLogInfo logInfo = null;

                try
                {
                    MainControlManagerFacade mainControlManagerFacade = CreateMainControlManagerFacade(appState.MfpInfo);
                    logInfo = new MFPLogInfo(
                                  mainControlManagerFacade,
                                  System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, appState.MfpInfo.IpAddress,
                                  (int)m_LogLevel, m_OutPutFolder, 10);

                    appRequestResult.MFPIpAddress = appState.MfpInfo.IpAddress;

                    // No per-device field is written into the setting before the call, unlike Node
                    // in SetApplicationStart.
                    ConnectionResult connectionResult = mainControlManagerFacade.SetAccountMap(appState.AccountMapSetting);
                    if (connectionResult == ConnectionResult.Nack)
                    {
                        appRequestResult.StatusErrorInfo = mainControlManagerFacade.LastConnectionError.ErrorInfoList.StatusErrorInfo[0];
                    }

                    appRequestResult.ConnectionResult = connectionResult;
                }
                catch (SDKLibraryException ex)
                {
                    SDKTrace.Fatal(ex.Message, logInfo);
                    appRequestResult.Exception = ex;
                    appRequestResult.ConnectionResult = ConnectionResult.Nack;
                }
                catch (Exception ex)
                {
                    SDKTrace.Fatal(ex.Message, logInfo);
                    appRequestResult.ConnectionResult = ConnectionResult.Nack;
                    // The stored exception is the inner one, which may be null.
                    appRequestResult.Exception = ex.InnerException;
                }

                // コールバックを登録していた場合
                if (appState.CallBack != null)
                {
                    //最期の完了フラグの初期化
                    bool isCompleted = false;

                    //現在の登録結果数をインクリメント
                    int nowCount = Interlocked.Increment(ref m_RegistrationNowCount);

                    //予定の処理数と結果数が同じならば、全体完了フラグをたてる
                    if (nowCount == m_RegistrationSumCount)
                    {
                        //全体完了フラグをたてる
                        isCompleted = true;
                    }

                    // AppRequestResultEventHandlerを呼び出し
                    CallCallBack(appRequestResult, appState, ActionType.SetAccountMap, isCompleted);
                }
                else
                {
                    // Without a callback, the result is added under the static lock, and Nack
                    // results are also recorded as errors.
                    AddAppRequestResult(appRequestResult);
                }
            }
        }

        /// <summary>
        /// Builds one facade for one device. The facade is created for the device's IP address and
        /// gets the instance log level and output folder first. The device-communication setup then
        /// supplies the instance SetupFunctionVersionType and the device's port, timeout, SSL flag,
        /// OpenAPI credentials and login credentials. A new facade is made for every device on
        /// every call.
        /// </summary>
        private MainControlManagerFacade CreateMainControlManagerFacade(MfpInfo mfpInfo)
        {
            // 各MFP情報を設定する。
            MainControlManagerFacade mainControlManagerFacade = new MainControlManagerFacade(mfpInfo.IpAddress);

            // 共通ライブラリ側の設定を行う。
            mainControlManagerFacade.InitCommonLibrarySetting(m_LogLevel, m_OutPutFolder);

            // デバイス通信ライブラリ側の設定を行う。
            mainControlManagerFacade.InitDeviceCommunicationSetting(m_SetupFunctionVersionType,
                                                          mfpInfo.OpenAPIPort,
                                                          mfpInfo.OpenAPITimeout,
                                                          mfpInfo.UseSsl,
                                                          mfpInfo.OpenAPIUser,
                                                          mfpInfo.OpenAPIPassword,
                                                          mfpInfo.DeviceLoginUser,
                                                          mfpInfo.DeviceLoginPassword);
            // The caller owns the returned facade and uses it for a single request.
            return mainControlManagerFacade;
        }

        /// <summary>
        /// Raises the caller's handler, with this instance as sender, on the thread that processed
        /// the device. For device 0 that is the calling thread, before the public method returns.
        /// </summary>
        private void CallCallBack(AppRequestResult appRequestResult,
                                  MultiAppRegisterState state, ActionType actionType, bool isCompleted)
        {
            SDKTrace.Trace("Call CallBack(AppRequestResultEventHandler) Method", m_LogInfo);
            //イベント引数の設定
            AppRequestResultEventArgs args = new AppRequestResultEventArgs();
            // Carries the single device's result; IsCompleted tells the handler whether this was
            // the last expected result.
            args.AppRequestResult = appRequestResult;
            args.IsCompleted = isCompleted;
            // Identifies which of the four operations produced the result, since one handler may
            // serve them all.
            args.ActionType = actionType;

            //AppRequestResultEventHandlerを呼び出し
            state.CallBack(this, args);
        }

        /// <summary>
        /// Adds a result under the static lock, so concurrent workers add one at a time. Nack
        /// results go into the error collection in the same locked step, which keeps the two
        /// collections in step with each other.
        /// </summary>
        private void AddAppRequestResult(AppRequestResult result)
        {
            SDKTrace.Trace("Add AppRequestResult Method", m_LogInfo);

            // スレッドセーフにして複数のスレッドから要素の追加・削除が出来ないようにする処理 
            lock (m_LockObject)
            {
                // 変数に値を入れる
                m_AppRequestResultCollection.Add(result);

                // Only Nack results are copied into the error collection; every other result
                // appears only in the main one.
                if(result.ConnectionResult == ConnectionResult.Nack)
                {
                    m_AppRequestErrorResultCollection.Add(result);
                }
            }   // スレッドセーフ処理ここまで
        }

        #endregion

        #endregion

        #region プロパティ

        /// <summary>
        /// Nack results gathered on the no-callback path. Results delivered through a callback
        /// never appear here.
        /// </summary>
        public AppRequestResultCollection AppRequestErrorResultCollection
        {
            get { return m_AppRequestErrorResultCollection; }
        }

        #endregion
    }
    #endregion

    #region 設定クラス
    /// <summary>
    /// Work item state for SetAccountMapConfigurationStart: the shared setting plus the device and
    /// callback that the base class keeps.
    /// </summary>
    internal class SetAccountMapConfigurationState : MultiAppRegisterState
    {
        /// <summary>
        /// The same setting object is referenced by every state built for one call.
        /// </summary>
        private AccountMapConfigurationSetting m_AccountMapConfigurationSetting;

        public SetAccountMapConfigurationState(AccountMapConfigurationSetting accountMapConfigurationSetting, MfpInfo mfpInfo, AppRequestResultEventHandler callback)
            : base(mfpInfo, callback)
        {
            m_AccountMapConfigurationSetting = accountMapConfigurationSetting;
        }

        public AccountMapConfigurationSetting AccountMapConfigurationSetting
        {
            get 
            { return m_AccountMapConfigurationSetting; }
        }
    }
    /// <summary>
    /// Work item state for SetAccountMapStart, pairing the shared AccountMapSetting with one device
    /// and the callback.
    /// </summary>
    internal class SetAccountMapState : MultiAppRegisterState
    {
        private AccountMapSetting m_AccountMapSetting;

        public SetAccountMapState(AccountMapSetting accountMapSetting, MfpInfo mfpInfo, AppRequestResultEventHandler callback)
            : base(mfpInfo, callback)
        {
            m_AccountMapSetting = accountMapSetting;
        }

        public AccountMapSetting AccountMapSetting
        {
            get
            { return m_AccountMapSetting; }
        }
    }
    /// <summary>
    /// Work item state for SetApplicationStart, pairing the shared ApplicationSetting with one
    /// device and the callback.
    /// </summary>
    internal class SetAppState : MultiAppRegisterState
    {
        /// <summary>
        /// The same ApplicationSetting instance for every device in a call, which is why
        /// SetApplicationStart locks on it before writing Node.
        /// </summary>
        private ApplicationSetting m_ApplicationSetting;

        public SetAppState(ApplicationSetting applicationSetting, MfpInfo mfpInfo, AppRequestResultEventHandler callback)
            : base(mfpInfo, callback)
        {
            m_ApplicationSetting = applicationSetting;
        }

        public ApplicationSetting ApplicationSetting
        {
            get
            { return m_ApplicationSetting; }
        }
    }
    #endregion
}
