/*
 * Routes callback registration and removal to one DevReqManager per listening port, created on
 * first use and kept until disposal. MainReceiveManagerSingleton holds one shared
 * MainReceiveManager. Every per-port manager uses the ReceiveEventInfoList singleton, where its
 * callbacks look up the delegate to run. Arguments are checked for null here before any per-port
 * work.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.ReceiveMessageLibrary
{
    public class MainReceiveManagerSingleton
    {
        /// <summary>
        /// Created by the static initializer before first use; GetInstance returns this same object
        /// each time, and the public constructor does not affect it.
        /// </summary>
        private static MainReceiveManager singleton = new MainReceiveManager();

	    /// <summary>
	    /// コンストラクタです。
	    /// </summary>
        public MainReceiveManagerSingleton()
	    {
	    }

        public static MainReceiveManager GetInstance() 
        {
		    return singleton;
	    }

    }

    /// <summary>
    /// デバイスリクエストマネージャを管理するクラス
    /// </summary>
    public class MainReceiveManager : IDisposable
    {
        /// <summary>
        /// デバイスリクエストマネージャ
        /// </summary>
	    private Dictionary<int, DevReqManager> m_DevReqManagers;

	    /// <summary>
        /// 受信イベント情報リスト
	    /// </summary>
        private ReceiveEventInfoList m_ReceiveEventInfoList;

        /// <summary>
        /// Loggerクラス
        /// </summary> 
        private CommonLibrary.Logging.Logger m_Logger;

	    /// <summary>
	    /// コンストラクタです。
	    /// </summary>
        public MainReceiveManager()
	    {
            m_DevReqManagers = new Dictionary<int, DevReqManager>();
            m_ReceiveEventInfoList = ReceiveEventInfoList.GetInstance();
	    }

        /// <summary>
        /// デバイスリクエストコールバックの登録を行います。
        /// </summary>
        /// <param name="ipAddress">デバイスのIPアドレス</param>
        /// <param name="receiveSetting">受信設定</param>
        /// <param name="messageInfoList">メッセージ情報</param>
        /// <param name="macAddress">Macアドレス</param>
        public void SetDevReqCallBack(string ipAddress, ReceiveSetting receiveSetting, MessageInfo[] messageInfoList, string macAddress)
        {
            if (ipAddress == null)
            {
                throw new ArgumentNullException("ipAddress");
            }

            if (receiveSetting == null)
            {
                throw new ArgumentNullException("receiveSetting");
            }

            if (messageInfoList == null)
            {
                throw new ArgumentNullException("messageInfoList");
            }

            // Lookup and creation run under the dictionary lock, so two calls for a new port
            // cannot both create a manager and make Add throw on the duplicate key; the
            // registration itself runs after the lock is released and is serialized by
            // DevReqManager's own lock.
            lock (((ICollection)m_DevReqManagers).SyncRoot)
            {
                DevReqManager objDevReqManager;

                if (!m_DevReqManagers.TryGetValue(receiveSetting.Port, out objDevReqManager))
                {
                    objDevReqManager = new DevReqManager(receiveSetting.Port);
                    // A manager gets the logger that is set when it is created; setting Logger
                    // later does not reach managers that already exist.
                    objDevReqManager.Logger = m_Logger;
                    m_DevReqManagers.Add(receiveSetting.Port, objDevReqManager);
                }
            }

            m_DevReqManagers[receiveSetting.Port].SetDevReqCallBack(ipAddress, receiveSetting, messageInfoList, macAddress);

        }

	    /// <summary>
	    /// デバイスリクエストコールバックの削除を行います。
	    /// </summary>
        /// <param name="ipAddress">デバイスのIPアドレス</param>
        /// <param name="receiveSetting">受信設定</param>
        /// <param name="messageInfoList">メッセージ情報</param>
        public void DeleteDevReqCallBack(string ipAddress, ReceiveSetting receiveSetting, MessageInfo[] messageInfoList)
	    {
            if (ipAddress == null)
            {
                // This throws the SDK's own exception type, unlike SetDevReqCallBack, which throws
                // ArgumentNullException.
                throw new CommonLibrary.SDKLibraryArgumentNullException("ipAddress");
            }

            if (receiveSetting == null)
            {
                throw new CommonLibrary.SDKLibraryArgumentNullException("receiveSetting");
            }

            if (messageInfoList == null)
            {
                throw new CommonLibrary.SDKLibraryArgumentNullException("messageInfoList");
            }

		    lock(((ICollection)m_DevReqManagers).SyncRoot){
    			
		        // A port with no manager is ignored silently; a manager stays in the dictionary
		        // even after its last callback is removed.
		        if(m_DevReqManagers.ContainsKey(receiveSetting.Port)){
		            m_DevReqManagers[receiveSetting.Port].DeleteDevReqCallBack(ipAddress, receiveSetting, messageInfoList);
		        }
		    }
	    }

	    /// <summary>
	    /// 受信イベント情報を取得します。
	    /// </summary>
        public ReceiveEventInfoList ReceiveEventInfoList
	    {
            get
            {
                return m_ReceiveEventInfoList;
		    }
	    }

        /// <summary>
        /// Loggerクラスのセットを行います。
        /// </summary>
        /// <value>Logger</value>
        public CommonLibrary.Logging.Logger Logger
        {
            set
            {
                m_Logger = value;
            }
        }

        public void Dispose()
        {
            foreach (DevReqManager objWkDevReqManager in m_DevReqManagers.Values)
            {
                // Each per-port manager is disposed but stays in the dictionary.
                objWkDevReqManager.Dispose();
            }
        }
    }
}
