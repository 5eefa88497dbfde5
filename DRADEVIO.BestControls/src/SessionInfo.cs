/*
 * Holds the state of one device connection: its connect request, screens, categories, job tickets,
 * messages and a one-shot watch timer. The constructor keeps its own ConnectEventArgs, and all
 * device properties (IP address, device ID, session ID, language) are read from it. Screens,
 * categories and job tickets live in Hashtables keyed by ID. Add methods replace an existing
 * entry, except SetJobTicketList, which throws on a duplicate. SessionWatchStart arms a timer that
 * calls the manager's SessionWatchTimeOut with this session as its state. SessionWatchStop or a
 * later SessionWatchStart cancels that timer. Dispose and the finalizer only empty the
 * collections.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DRADEVIO.BestControls.Manager;
using DRADEVIO.BestDataModels;
using DRADEVIO.BestDataModels.PanelScreen;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ImageTransferProtocolSettingNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS;

namespace DRADEVIO.BestControls
{
    /// <summary>
    /// セッション情報を管理するクラスです。
    /// </summary>
    public class SessionInfo
    {
        /// <summary>
        /// ユーザー認証画面
        /// </summary>
        public const string SC_AUTH = "SC_AUTH";

        #region Enum
        /// <summary>
        /// セッション状態
        /// </summary>
        public enum EnumSessionStatus
        {
            /// <summary>
            /// 切断
            /// </summary>
            Disconnect = 0,
            /// <summary>
            /// 接続
            /// </summary>
            Connect,
            /// <summary>
            /// Jobスタートイベント受信
            /// </summary>
            JobStartEventRecv,
            /// <summary>
            /// Disconnectイベント受信
            /// </summary>
            DisconnectEventRecv,
        }
        #endregion

        #region Field
        /// <summary>
        /// タイマ状態
        /// </summary>
        private bool m_TimerEnable;

        /// <summary>
        /// エラーコード
        /// </summary>
        private EnumApplicationErrorCode m_ErrorCode;

        /// <summary>
        /// スレッド内でのセッションを特定するための情報
        /// </summary>
        private ConnectEventArgs m_ConnectEventArgs;

        /// <summary>
        /// セッション状態
        /// </summary>
        private EnumSessionStatus m_Status = EnumSessionStatus.Disconnect;

        /// <summary>
        /// 画面リスト
        /// </summary>
        private Hashtable m_ScreenTable;

        /// <summary>
        /// カテゴリリスト
        /// </summary>
        private Hashtable m_CategoryList;

        /// <summary>
        /// ユーザ情報
        /// </summary>
        private UserInfo m_UserInfo;

        /// <summary>
        /// ジョブ情報
        /// </summary>
        private Hashtable m_JobTicketData;

        /// <summary>
        /// 直近のジョブ詳細画面番号
        /// </summary>
        private int m_LastJobScreenNo;

        /// <summary>
        /// 直近のメッセージ送信画面番号
        /// </summary>
        private int m_LastMessageScreenNo;

        /// <summary>
        /// 直近のカテゴリ画面番号
        /// </summary>
        private int m_LastCategoryScreenNo;

        /// <summary>
        /// 直近のカスタム画面番号
        /// </summary>
        private int m_LastCustomScreenNo;

        /// <summary>
        /// セッション監視タイマ
        /// </summary>
        private System.Threading.Timer m_SessionWatchTimer = null;

        /// <summary>
        /// JobIDリスト
        /// </summary>
        private ArrayList m_JobIDList;

        /// <summary>
        /// カテゴリ選択のパラメータ
        /// </summary>
        private string m_SelectedCategoryNode;

        /// <summary>
        /// マネージャー
        /// </summary>
        readonly private AnyDeviceScanManager m_DevManager;

        /// <summary>
        /// カスタムオブジェクト
        /// </summary>
        private object m_CustomObject;

        /// <summary>
        /// カスタムデータ
        /// </summary>
        private List<string> m_CustomData = new List<string>();

        /// <summary>
        /// メッセージリスト
        /// </summary>
        private APMessageList m_MessageList = new APMessageList();
        #endregion

        #region Constructor / Destructor
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="mng">AnyDeviceManager</param>
        public SessionInfo(AnyDeviceScanManager mng, ConnectEventArgs eventParam)
        {
            // The manager is kept so SessionWatchStart can wire its SessionWatchTimeOut as the
            // timer callback.
            m_DevManager = mng;
            m_SelectedCategoryNode = "";
            // The session builds its own ConnectEventArgs holding the IP address and
            // Request.Clone(). All later device and session properties are read from this object,
            // not from eventParam.
            m_ConnectEventArgs = new ConnectEventArgs();
            m_ConnectEventArgs.IPAddress = eventParam.IPAddress;
            m_ConnectEventArgs.Request = eventParam.Request.Clone();
            m_ScreenTable = new Hashtable();
            m_CategoryList = new Hashtable();
            m_JobTicketData = new Hashtable();
            m_JobIDList = new ArrayList();
        }

        /// <summary>
        /// デストラクタ
        /// </summary>
        ~SessionInfo()
        {
            // Dispose only clears collections. It does not touch m_SessionWatchTimer, which is
            // released only by SessionWatchStop or by SessionWatchStart replacing it.
            Dispose();
        }

        #region Dispose
        /// <summary>
        /// 解放処理を実行します。
        /// </summary>
        public virtual void Dispose()
        {
            m_ScreenTable.Clear();
            m_CategoryList.Clear();
            m_JobTicketData.Clear();
            m_JobIDList.Clear();
            m_CustomData.Clear();
        }
        #endregion

        #endregion

        #region Property
        /// <summary>
        /// カスタムデータ
        /// </summary>
        public List<string> CustomData
        {
            get { return m_CustomData; }
        }

        /// <summary>
        /// MFPのIPアドレス
        /// </summary>
        public string MfpIpAddress
        {
            get
            {
                return m_ConnectEventArgs.IPAddress;
            }
        }

        /// <summary>
        /// MFPの物理アドレス
        /// </summary>
        public string MfpMacAddress
        {
            get
            {
                // This returns the same DeviceInformation.DeviceID value as the DeviceID property.
                return m_ConnectEventArgs.Request.DeviceInformation.DeviceID;
            }
        }

        /// <summary>
        /// デバイスID
        /// </summary>
        public string DeviceID
        {
            get
            {
                return m_ConnectEventArgs.Request.DeviceInformation.DeviceID;
            }
        }

        /// <summary>
        /// アプリケーション登録情報
        /// </summary>
        public ApplicationRegistration ApRegistrationInfo
        {
            get
            {
                return m_ConnectEventArgs.Request.ApplicationRegistration;
            }
        }

        /// <summary>
        /// セッションID
        /// </summary>
        public string SessionID
        {
            get
            {
                return m_ConnectEventArgs.Request.Session.ID;
            }
        }

        /// <summary>
        /// ロケール情報
        /// </summary>
        public int LangCode
        {
            get
            {
                // The language code is converted from the request on every read, not cached.
                return Convert.ToInt32(m_ConnectEventArgs.Request.Langcode);
            }
        }

        /// <summary>
        /// メッセージリスト
        /// </summary>
        public APMessageList MessageList
        {
            get
            {
                return m_MessageList;
            }
            set
            {
                m_MessageList = value;
            }
        }

        /// <summary>
        /// タイマー処理が有効か
        /// </summary>
        public bool TimerEnable
        {
            get
            {
                return m_TimerEnable;
            }
            set
            {
                m_TimerEnable = value;
            }
        }

        /// <summary>
        /// セッション状態
        /// </summary>
        public EnumSessionStatus Status
        {
            get
            {
                return m_Status;
            }
            set
            {
                m_Status = value;
            }
        }

        /// <summary>
        /// ユーザ情報
        /// </summary>
        public UserInfo UserInfo
        {
            get
            {
                return m_UserInfo;
            }
            set
            {
                m_UserInfo = value;
            }
        }

        /// <summary>
        /// エラーコード
        /// </summary>
        public EnumApplicationErrorCode ErrorCode
        {
            get
            {
                return m_ErrorCode;
            }
            set
            {
                m_ErrorCode = value;
            }
        }

        /// <summary>
        /// 選択カテゴリIDリスト
        /// </summary>
        public string SelectedCategoryNode
        {
            get
            {
                return m_SelectedCategoryNode;
            }
        }

        /// <summary>
        /// カテゴリリスト
        /// </summary>
        public Hashtable CategoryList
        {
            get { return m_CategoryList; }
        }

        /// <summary>
        /// ジョブチケットリスト
        /// </summary>
        public Hashtable JobTicketData
        {
            get { return m_JobTicketData; }
        }
        #endregion

        #region Method
        /// <summary>
        /// 選択階層IDリストを更新します
        /// </summary>
        public void AddSelectedCategoryNode(string selectId)
        {
            char[] delim = { ',' };
            string[] splitStr;
            int cnt;
            int category_idx;

            // Both an empty and a null selectId leave the current selection unchanged.
            if ((selectId == "") || (selectId == null))
            {
                return;
            }
            try
            {
                // The selection is a comma-separated list with one entry per category level. Each
                // entry comes from a selectId.
                splitStr = m_SelectedCategoryNode.Split(delim);
                cnt = splitStr.GetUpperBound(0);
                // The two characters after the first '_' give the 1-based level. In "C_02x" the
                // level is 2. With no '_', IndexOf returns -1, so the first two characters are
                // parsed instead. A parse or Substring failure throws here, before the reset
                // below, so the stored selection stays as it was.
                category_idx = int.Parse(selectId.Substring(selectId.IndexOf('_', 0) + 1, 2));

                m_SelectedCategoryNode = "";
                cnt = 0;

                foreach (string str in splitStr)
                {
                    // Entries before the chosen level are copied and the new id replaces that
                    // level, dropping any deeper ones. For example, starting from "A_01," (split
                    // into "A_01" and "") with selectId "B_02", the result is "A_01,B_02,". If the
                    // level lies beyond the split entries, every entry is copied and selectId is
                    // not added.
                    if (cnt == (category_idx - 1))
                    {
                        m_SelectedCategoryNode = m_SelectedCategoryNode + selectId + ",";
                        break;
                    }

                    m_SelectedCategoryNode = m_SelectedCategoryNode + str + ",";
                    cnt++;
                }

                m_SelectedCategoryNode.Remove(m_SelectedCategoryNode.Length - 1);
            }
            catch
            {
            }
        }

        /// <summary>
        /// カテゴリリストを追加、更新します
        /// </summary>
        public void AddCategoryData(CategoryData data)
        {
            // Hashtable.Add throws on an existing key, so an existing entry is removed first. That
            // makes this an insert or replace keyed by data.Category.ID.
            if (!m_CategoryList.ContainsKey(data.Category.ID))
            {
                m_CategoryList.Add(data.Category.ID, data);
            }
            else
            {
                m_CategoryList.Remove(data.Category.ID);
                m_CategoryList.Add(data.Category.ID, data);
            }
        }

        /// <summary>
        /// カテゴリデータを取得します
        /// </summary>
        public CategoryData GetCategoryData(string categoryID)
        {
            if (m_CategoryList.ContainsKey(categoryID))
            {
                return (CategoryData)m_CategoryList[categoryID];
            }

            return null;
        }

        /// <summary>
        /// カテゴリリストのKey(Index番号付き)を取得します
        /// </summary>
        public string[] GetCategoryDataKeys()
        {
            List<string> keys = new List<string>();

            // Hashtable keys come back in no defined order, so the array is not sorted by index or
            // by insertion.
            foreach (string key in m_CategoryList.Keys)
            {
                keys.Add(key);
            }

            return keys.ToArray();
        }

        /// <summary>
        /// 画面情報を取得します
        /// </summary>
        public ScreenAbstract GetScreen(string screenID)
        {
            // A missing screenID yields null, because the Hashtable indexer returns null and
            // casting null succeeds.
            return (ScreenAbstract)m_ScreenTable[screenID];
        }

        /// <summary>
        /// 画面数を取得します
        /// </summary>
        public int GetScreenCount()
        {
            return m_ScreenTable.Count;
        }

        /// <summary>
        /// 画面情報を追加、更新します
        /// </summary>
        public void AddScreen(ScreenAbstract screen)
        {
            // This is an insert or replace on screen.ID. A new screen with the same ID silently
            // takes the old one's place.
            if (m_ScreenTable.ContainsKey(screen.ID))
            {
                m_ScreenTable.Remove(screen.ID);
            }
            m_ScreenTable.Add(screen.ID, screen);
        }

        /// <summary>
        /// ジョブチケットのリストを追加します
        /// </summary>
        public void SetJobTicketList(JobTicketData[] jobTicketList)
        {
            string jobId = "";
            foreach (JobTicketData data in jobTicketList)
            {
                jobId = data.ID; 
                // Unlike AddScreen, this uses Add with no prior check. A ticket ID already
                // present, from this list or an earlier call, throws ArgumentException, and
                // tickets added before it remain.
                m_JobTicketData.Add(jobId, data);
            }
        }

        /// <summary>
        /// ジョブチケットを取得します
        /// </summary>
        public JobTicketData GetJobTicketData(string jobTicketID)
        {
            // An unknown ID returns null. The error is logged with session context so the missing
            // lookup can be traced.
            JobTicketData data = (JobTicketData)m_JobTicketData[jobTicketID];
            if (data == null)
            {
                ApplicationLogControl.Output(EnumApLogOutputType.Error, string.Format("GetJobTicketData: JobID={0} SessionID={1} MacAddress={2} Status={3} m_JobTicketData.Count={4}", jobTicketID, SessionID, MfpMacAddress, m_Status, m_JobTicketData.Count));
            }
            return data;
        }

        /// <summary>
        /// セッションの監視を開始します
        /// </summary>
        /// <param name="sessionConfirmTimer">監視時間</param>
        public void SessionWatchStart(long sessionConfirmTimer)
        {
            long timeout = sessionConfirmTimer;
            // Any earlier timer is disposed first, so at most one timeout is pending per session.
            if (m_SessionWatchTimer != null)
            {
                m_SessionWatchTimer.Dispose();
                m_SessionWatchTimer = null;
            }
            System.Threading.TimerCallback tcb = new System.Threading.TimerCallback(m_DevManager.SessionWatchTimeOut);
            // The timer fires once after timeout milliseconds, because a period of 0 means no
            // repeat. It runs m_DevManager.SessionWatchTimeOut on a thread-pool thread and passes
            // this session as the state.
            m_SessionWatchTimer = new System.Threading.Timer(tcb, this, timeout, 0);
            // The flag only records that a timer was armed. It is not cleared when the timer
            // fires.
            m_TimerEnable = true;
        }

        /// <summary>
        /// セッションの監視を解除するメソッド
        /// </summary>
        public void SessionWatchStop()
        {
            if (m_SessionWatchTimer != null)
            {
                // Disposing stops future firings but does not wait for a callback that is already
                // running.
                m_SessionWatchTimer.Dispose();
                m_SessionWatchTimer = null;
            }
            m_TimerEnable = false;

            return;
        }

        /// <summary>
        /// タイムアウトした場合の処理を実行します（OpenAPIタイムアウトはここに流れます）
        /// </summary>
        public void SessionWatchTimeOut()
        {
            // OpenAPIタイムアウト時の処理は行わない。
            return;
        }

        /// <summary>
        /// JobIDが存在するか確認します
        /// </summary>
        public bool IsJobID(string jobID)
        {
            // This always returns false whatever jobID is, and m_JobIDList is not consulted.
            return false;
        }

        /// <summary>
        /// ジョブ開始
        /// </summary>
        public void StartJob(string jobID)
        {
        }

        /// <summary>
        /// ジョブ終了
        /// </summary>
        public void StopJob(string jobID)
        {
        }

        /// <summary>
        /// セッション切断
        /// </summary>
        public void Disconnect()
        {
        }

        /// <summary>
        /// 画面IDを生成する
        /// </summary>
        private string CreateScreenID(EnumScreenType type)
        {
            string sId = "";
            switch (type)
            {
                // Each type has its own counter, pre-incremented, so the first Job screen is
                // "JOB_1" and the next is "JOB_2". The counters belong to this session and are
                // never reset.
                case EnumScreenType.Job:
                    sId = string.Format("JOB_{0}", ++m_LastJobScreenNo);
                    break;
                case EnumScreenType.SendMessage:
                    sId = string.Format("MSG_{0}", ++m_LastMessageScreenNo);
                    break;
                case EnumScreenType.Category:
                    sId = string.Format("CAT_{0}", ++m_LastCategoryScreenNo);
                    break;
                case EnumScreenType.Custom:
                    sId = string.Format("CUS_{0}", ++m_LastCustomScreenNo);
                    break;
                case EnumScreenType.Auth:
                    // The auth screen always gets the same fixed ID, so AddScreen replaces the
                    // previous auth screen. Unlisted types get an empty ID.
                    sId = SessionInfo.SC_AUTH;
                    break;
                default:
                    break;
            }

            return sId;
        }

        /// <summary>
        /// アプリケーション内で描画する際に使用するメッセージを取得する
        /// </summary>
        public string GetMessage(string ScreenID, int No, string Type)
        {
            // The first message matching all three keys wins. Null means no match, so callers must
            // handle a missing text.
            foreach (APMessage apMessage in m_MessageList.APMsgList)
            {
                if (apMessage.ScreenID == ScreenID && apMessage.No == No && apMessage.Type == Type)
                {
                    return apMessage.Message;
                }
            }

            return null;
        }

        /// <summary>
        /// カスタムオブジェクト
        /// </summary>
        public object CustomObject
        {
            get
            {
                return m_CustomObject;
            }
            set
            {
                m_CustomObject = value;
            }
        }
        #endregion

    }
}
