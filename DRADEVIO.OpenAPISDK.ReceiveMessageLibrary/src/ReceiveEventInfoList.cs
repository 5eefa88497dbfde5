/*
 * A shared registry that maps a listening port to a synchronized list of ReceiveEventInfo entries,
 * each carrying an application delegate. SetEvent adds entries, GetEvent returns the delegate for
 * an incoming message, and RemoveEvent deletes an entry and drops the port once its list is empty.
 * The dictionary's SyncRoot guards adding and removing ports, and each list's SyncRoot guards
 * scanning that list. String comparisons use ==, so they are ordinal and case-sensitive.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.ReceiveMessageLibrary
{
    public class ReceiveEventInfoList
    {
        private static ReceiveEventInfoList singleton = new ReceiveEventInfoList();

	    /// <summary>
        /// 受信イベント情報リスト
	    /// </summary>
        private Dictionary<int,ArrayList> m_List;

        public static ReceiveEventInfoList GetInstance()
	    {
		    return singleton;
	    }

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        private ReceiveEventInfoList() 
	    {
		    m_List = new Dictionary<int, ArrayList>();
	    }

        /// <summary>
	    /// ポート番号情報のリストに指定したポート番号に対する受信イベント情報を保持しているかを判定します。
	    /// </summary>
	    public bool EventExist(ReceiveEventInfo info)
	    {
		    // Matches on port, name and address only, ignoring function version, unlike SetEvent
		    // and GetEvent.
		    if(!m_List.ContainsKey(info.ListenPort)){
			    return false;
		    }

	        ArrayList list = m_List[info.ListenPort];

		    lock(list.SyncRoot){
			
		        foreach(ReceiveEventInfo rInfo in list)
		        {
			        if(rInfo.ListenPort == info.ListenPort && rInfo.MessageName == info.MessageName && rInfo.Address == info.Address){
					    return true;
		            }
		        }
		    }

		    return false;
	    }

	    /// <summary>
	    /// 引数のイベント情報をポート番号情報リストに登録します。
	    /// </summary>
	    public bool SetEvent(ReceiveEventInfo info )
	    {
            lock (((ICollection)m_List).SyncRoot)
            {
                if (!m_List.ContainsKey(info.ListenPort))
                {
                    // A port's list is created on the first entry for it; RemoveEvent deletes the
                    // list when it becomes empty.
                    m_List.Add(info.ListenPort, ArrayList.Synchronized(new ArrayList()));
                }

                ArrayList list = m_List[info.ListenPort];

                lock (list.SyncRoot)
                {
                    foreach (ReceiveEventInfo wk in list)
                    {
                        // A duplicate has the same address and name and a matching version, where
                        // null fields in the new entry's version match anything. Stored entries
                        // need a non-null FunctionVersion, because Equals is called on it. On a
                        // duplicate this returns false and the existing delegate is kept.
                        if (wk.Address == info.Address && wk.MessageName == info.MessageName && wk.FunctionVersion.Equals(info.FunctionVersion))
                        {
                            return false;
                        }
                    }

                    list.Add(info);
                }
            }
		    return true;
	    }

	    /// <summary>
	    /// ポート番号情報リストから指定したポート番号に対する受信イベント情報の取得を行います。
	    /// </summary>
	    public Object GetEvent(ReceiveEventInfo info)
	    {
	        ArrayList list;
	        lock (((ICollection)m_List).SyncRoot)
	        {
		        // Only the dictionary lookup needs the outer lock; the scan below holds just the
		        // list's own lock.
		        if(!m_List.TryGetValue(info.ListenPort, out list)){
			        return null;
		        }
	        }

	        // Iterated under list.SyncRoot, so a concurrent add or remove waits until enumeration ends.
	        lock(list.SyncRoot){

		    // Two passes give an exact address priority: with entries for device A and for
		    // ANY_DEVICE under the same name and version, a message from A returns A's delegate
		    // and a message from device B returns the ANY_DEVICE delegate.
		    foreach(ReceiveEventInfo rInfo in list)
		    {
			    if(rInfo.Address == info.Address && rInfo.MessageName == info.MessageName && rInfo.FunctionVersion.Equals(info.FunctionVersion))
			    {
				    return rInfo.Event;
			    }
		    }

            //ANY機器に対する登録を確認
            foreach (ReceiveEventInfo rInfo in list)
            {
                // Same literal as DevReqManager.ANY_DEVICE; changing one means changing the other.
                if (rInfo.Address == "_@_ANY_DEVICE_@_" && rInfo.MessageName == info.MessageName && rInfo.FunctionVersion.Equals(info.FunctionVersion))
                {
                    return rInfo.Event;
                }
            }
	        }

		    // Null tells the caller that no handler exists; DevReqManager then answers requests
		    // with UnknownMessage and drops reports.
		    return null;
	    }

	    /// <summary>
	    /// 引数のイベント情報をポート番号情報リストから削除します。
	    /// </summary>
	    public void RemoveEvent(ReceiveEventInfo info)
	    {
            lock (((ICollection)m_List).SyncRoot)
            {
                if (!m_List.ContainsKey(info.ListenPort))
                {
                    return;
                }

                ArrayList list = m_List[info.ListenPort];

                lock (list.SyncRoot)
                {
                    foreach (ReceiveEventInfo rInfo in list)
                    {
                        if (rInfo.Address == info.Address && rInfo.MessageName == info.MessageName && rInfo.FunctionVersion.Equals(info.FunctionVersion))
                        {
                            // Only the first match is removed; the break is needed because
                            // ArrayList enumeration throws InvalidOperationException once the list
                            // has been modified.
                            list.Remove(rInfo);
                            break;
                        }
                    }

                    if (list.Count == 0)
                    {
                        // From here on, Exists returns false and GetEvent returns null for this
                        // port until SetEvent adds to it again.
                        m_List.Remove(info.ListenPort);
                    }
                }
            }
	    }

	    /// <summary>
        /// ポート番号情報リストが存在するかを判定します。
	    /// </summary>
	    public bool Exists(int port)
	    {
            lock (((ICollection)m_List).SyncRoot)
            {
                // True only while the port has at least one entry, since RemoveEvent drops ports
                // whose list has become empty.
                if (m_List.ContainsKey(port) && m_List.Count > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

    }
}
