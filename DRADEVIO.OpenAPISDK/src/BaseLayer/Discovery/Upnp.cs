/*
 * Discovers devices on the local network with SSDP: it multicasts M-SEARCH requests over UDP and
 * turns each reply into a DeviceNetDescription. Search and SearchV6 check their arguments, mark an
 * IPv4 or IPv6 search as running, and queue SearchThread or SearchThreadv6 on the thread pool. The
 * worker binds one socket for both sending and receiving, starts a SearchSendClass thread that
 * repeats the request, and loops on asynchronous receives. CreateSearchInfoCallback handles each
 * reply, keeps only one device per source IP, and can raise SearchCallback at once. When the
 * timeout passes or SearchCancel is called, the worker closes the socket and copies the collected
 * devices into the array that GetDeviceList returns.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Collections;
using System.Threading;

using DRADEVIO.OpenAPISDK.BaseLayer.DataModels;
using DRADEVIO.OpenAPISDK.Common.Logging;
using DRADEVIO.OpenAPISDK.Common.SdkException;

namespace DRADEVIO.OpenAPISDK.BaseLayer.Discovery
{
    /// <summary>
    /// An IPv4 search and an IPv6 search can run at the same time, because each has its own running
    /// flag, cancel flag, wait event and address table. Both write the same m_DeviceInfoList, so
    /// GetDeviceList shows whichever search finished last.
    /// </summary>
    public class Upnp
    {
        #region Private const fields
        /// <summary>
        /// The SSDP IPv4 multicast group. It is used both as the send destination and as the HOST
        /// header value in the request text.
        /// </summary>
        private const string MULTICAST_ADDR = "239.255.255.250";

        // IPv6 link-local scope multicast, within a single network segment.
        private const string MULTICAST_ADDR_V6_LINK = "[ff02::c]";

        // IPv6 site-local scope multicast.
        private const string MULTICAST_ADDR_V6_SITE = "[ff05::c]";

        /// <summary>
        /// The SSDP port, shared by the IPv4 and IPv6 destinations and written into the HOST
        /// header.
        /// </summary>
        private const int MULTICAST_PORT = 1900;
        /// <summary>
        /// SearchSendClass falls back to this ST value when no search target is set, and in that
        /// case it alternates it with a second request.
        /// </summary>
        private const string SEARCH_TARGET = "http://www.dradevio.com/service/OpenAPI-2-0";
        private const string SEARCH_TARGET2 = "http://www.dradevio.com/service/OpenAPI-3-0";
        #endregion Private const fields
        #region Private variables
        /// <summary>
        /// A null value means the default pair of targets is searched. The string constructor and
        /// the SearchTarget setter never store null.
        /// </summary>
        private string m_SearchTarget;
        /// <summary>
        /// This is true from the moment Search accepts a request until SearchThread's finally block
        /// runs. A second IPv4 Search returns false while it is set.
        /// </summary>
        private bool m_ThreadFlg;
        /// <summary>
        /// Set by SearchCancel and cleared only by the next Search call. SearchThread and the
        /// receive callback poll it.
        /// </summary>
        private bool m_CancelFlg;
        private bool m_ThreadFlgv6;
        private bool m_CancelFlgv6;
        /// <summary>
        /// Maps a source IP string to its first DeviceNetDescription for the current IPv4 search.
        /// It is replaced with an empty synchronized table at the start of each search, so results
        /// never carry over.
        /// </summary>
        private Hashtable m_AddressHash;
        private Hashtable m_AddressHashv6;
        /// <summary>
        /// Null until a search finishes, and again after ClearDeviceList. Otherwise it holds one
        /// entry per distinct responding IP.
        /// </summary>
        private DRADEVIO.OpenAPISDK.BaseLayer.DataModels.DeviceNetDescription[] m_DeviceInfoList;
        /// <summary>
        /// The IPv4 worker blocks on this event between receives. The receive callback,
        /// SearchCancel and the TimeoutEvent hold it and can wake the loop.
        /// </summary>
        private ManualResetEvent m_MREvent;
        private ManualResetEvent m_MREventv6;
        /// <summary>
        /// Read by SearchV6 when it queues the worker: true selects the site-local group, false the
        /// link-local group.
        /// </summary>
        private bool m_IsSiteLocal = false;
        LoggingAbstract m_Log = null;
        private string m_HostIpAddr = null;
        #endregion Private variables

        #region Public Events
        public event SEARCH_CALLBACK SearchCallback;
        #endregion Public Events

        #region public constructor
        /// <summary>
        /// Both wait events start unsignaled. They live for the whole object and are reused by
        /// every search.
        /// </summary>
        public Upnp()
        {
            m_Log = null;
            m_SearchTarget = null;
            m_ThreadFlg = false;
            m_ThreadFlgv6 = false;
            m_CancelFlg = false;
            m_CancelFlgv6 = false;
            m_IsSiteLocal = false;
            m_DeviceInfoList = null;
            m_MREvent = new ManualResetEvent(false);
            m_MREventv6 = new ManualResetEvent(false);
            // m_Log is always null at this point, so this lookup is never logged. Setting
            // HostIpAddr afterwards replaces the result.
            m_HostIpAddr = DRADEVIO.OpenAPISDK.Common.Util.DnsUtil.GetOwnIPAddress(null, this.m_Log);
        }
        public Upnp(string searchTarget): this()
        {
            // Null is rejected here, but the parameterless constructor leaves the target null,
            // which selects the default ST pair.
            if (searchTarget == null)
            {
                throw new DRADEVIO.OpenAPISDK.Common.SdkException.SdkException("Upnp Parameter Error: searchTarget");
            }
            m_SearchTarget = searchTarget;
        }
        #endregion public constructor
        #region Public Properties
        /// <summary>
        /// Logger.
        /// </summary>
        public LoggingAbstract Log
        {
            get
            {
                return this.m_Log;
            }
            set
            {
                this.m_Log = value;
            }
        }
        /// <summary>
        /// Host Ip address.
        /// </summary>
        public string HostIpAddr
        {
            get
            {
                return this.m_HostIpAddr;
            }
            set
            {
                // The parse is only a format check, and its result is thrown away. A null or
                // malformed string throws, is wrapped in SdkException, and leaves the old value in
                // place.
                try
                {
                    System.Net.IPAddress ipApiaddress = System.Net.IPAddress.Parse(value);
                }
                catch (Exception ex)
                {
                    throw new DRADEVIO.OpenAPISDK.Common.SdkException.SdkException("Upnp.HostIpAddr catch Exception", ex);
                }
                this.m_HostIpAddr = value;
            }
        }
        /// <summary>
        /// Target ST
        /// </summary>
        public string SearchTarget
        {
            get
            {
                if (this.m_Log != null)
                {
                    this.m_Log.Debug(m_HostIpAddr, "Upnp.SearchTarget get " + (m_SearchTarget == null ? "null" : "[" + m_SearchTarget + "]"));
                }
                return m_SearchTarget;
            }
            set
            {
                if (this.m_Log != null)
                {
                    this.m_Log.Debug(m_HostIpAddr, "Upnp.SearchTarget set " + (value == null ? "null" : "[" + value + "]"));
                }
                // Null is refused, so once a target is set the default ST pair cannot be restored
                // through this property.
                if (value == null)
                {
                    SdkException ex = new SdkException("Upnp.SearchTarget Property Error");
                    if (this.m_Log != null)
                    {
                        this.m_Log.Fatal(m_HostIpAddr, "Upnp.SearchTarget Property Error", ex);
                    }
                    throw ex;
                }
                m_SearchTarget = value;
            }
        }
        public DRADEVIO.OpenAPISDK.BaseLayer.DataModels.DeviceNetDescription[] GetDeviceList
        {
            get
            {
                if (this.m_Log != null)
                {
                    // The array's ToString gives only its type name, not its contents.
                    this.m_Log.Debug(m_HostIpAddr, "Upnp.GetDeviceList get " + (m_DeviceInfoList == null ? "null" : "[" + m_DeviceInfoList.ToString() + "]"));
                }
                return m_DeviceInfoList;
            }
        }
        public bool IsSiteLocal
        {
            get
            {
                return m_IsSiteLocal;
            }
            set
            {
                // The value is read only when SearchV6 queues its worker. Changing it during a
                // search would not affect that search, and it is refused while either an IPv4 or
                // an IPv6 search is running.
                if (IsSearchRunning())
                {
                    SdkException ex = new SdkException("Upnp.IsSiteLocal Property Error. Search is running.");
                    if (this.m_Log != null)
                    {
                        this.m_Log.Fatal(m_HostIpAddr, "Upnp.IsSiteLocal Property Error. Search is running.", ex);
                    }
                    throw ex;
                }
                else
                {
                    m_IsSiteLocal = value;
                }
            }
        }
        #endregion Public Properties

        #region Public Methods
        public bool IsSearchRunning()
        {
            if (this.m_Log != null)
            {
                this.m_Log.Trace(m_HostIpAddr, "-> public bool IsSearchRunning()");
            }
            if (this.m_Log != null)
            {
                this.m_Log.Debug(m_HostIpAddr, "Upnp.IsSearchRunning() [v4:" + m_ThreadFlg.ToString() + " v6:" + m_ThreadFlgv6.ToString() + "]");
            }
            if (this.m_Log != null)
            {
                this.m_Log.Trace(m_HostIpAddr, "<- public bool IsSearchRunning()");
            }
            // True if either the IPv4 or the IPv6 search is active, so a running IPv6 search also
            // blocks IsSiteLocal and ClearDeviceList.
            if (m_ThreadFlg == true || m_ThreadFlgv6 == true)
                return true;
            else
                return false;
        }
        public bool ClearDeviceList()
        {
            if (this.m_Log != null)
            {
                this.m_Log.Trace(m_HostIpAddr, "-> public bool ClearDeviceList()");
            }
            bool ret = false;
            // The list is cleared only when no search is running, because a worker rebuilds
            // m_DeviceInfoList when it ends. When the list is not cleared the method returns
            // false.
            if (m_ThreadFlg == false && m_ThreadFlgv6 == false)
            {
                m_DeviceInfoList = null;
                ret = true;
            }
            if (this.m_Log != null)
            {
                this.m_Log.Trace(m_HostIpAddr, "<- public bool ClearDeviceList()");
            }
            return ret;
        }

        /// <summary>
        /// Search Cancel.
        /// </summary>
        public void SearchCancel()
        {
            if (this.m_Log != null)
            {
                this.m_Log.Trace(m_HostIpAddr, "-> public void SearchCancel()");
            }
            // Both families are flagged even if only one is running. A family that is not running
            // picks up its flag only if its worker starts before the next Search call resets it.
            m_CancelFlg = true;
            m_CancelFlgv6 = true;
            // Setting the event wakes the worker from WaitOne, so it checks the cancel flag at
            // once instead of waiting for the next reply or the timeout.
            if (m_ThreadFlg == true)
            {
                m_MREvent.Set();
            }
            if (m_ThreadFlgv6 == true)
            {
                m_MREventv6.Set();
            }
            if (this.m_Log != null)
            {
                this.m_Log.Trace(m_HostIpAddr, "<- public void SearchCancel()");
            }
            return;
        }
        //呼び出しでthreadを開始する
        /// <summary>
        /// Search Method.
        /// </summary>
        public bool Search(int ttl, int timeout, bool immediatelyReport)
        {
            // Starts an IPv4 search and returns without waiting for the result. It returns true
            // once the worker is queued, and false if an IPv4 search is already running.
            if (this.m_Log != null)
            {
                this.m_Log.Trace(m_HostIpAddr, "-> public bool Search(int ttl, int timeout, bool immediatelyReport)");
                this.m_Log.Debug(m_HostIpAddr, "Upnp.Search() ttl [" + ttl.ToString() + "]");
                this.m_Log.Debug(m_HostIpAddr, "Upnp.Search() timeout [" + timeout.ToString() + "]");
                this.m_Log.Debug(m_HostIpAddr, "Upnp.Search() immediatelyReport [" + immediatelyReport.ToString() + "]");
            }

            bool ret = false;
            try
            {
                // A ttl of zero is allowed and means the socket's default multicast TTL is kept
                // (see SearchThread). Only negative values are rejected.
                if (ttl < 0)
                {
                    SdkException ex = new SdkException("Upnp.Search() Paramater Error: ttl");
                    if (this.m_Log != null)
                    {
                        this.m_Log.Fatal(m_HostIpAddr, "Upnp.Search() Paramater Error: ttl", ex);
                    }
                    throw ex;
                }
                // The timeout is given in milliseconds. SearchThread divides it by 1000 for the MX
                // header, for example 5000 gives MX 5 and 999 gives MX 0.
                if (timeout < 0)
                {
                    SdkException ex = new SdkException("Upnp.Search() Paramater Error: timeout");
                    if (this.m_Log != null)
                    {
                        this.m_Log.Fatal(m_HostIpAddr, "Upnp.Search() Paramater Error: timeout", ex);
                    }
                    throw ex;
                }
                // Immediate reporting delivers devices only through SearchCallback, so a search
                // with no subscriber is refused before any thread starts.
                if (immediatelyReport == true && SearchCallback == null)
                {
                    SdkException ex = new SdkException("Upnp.Search() Callback Event Missing");
                    if (this.m_Log != null)
                    {
                        this.m_Log.Fatal(m_HostIpAddr, "Upnp.Search() Callback Event Missing", ex);
                    }
                    throw ex;
                }

                try
                {
                    //Searchスレッドを起動
                    if (m_ThreadFlg)
                    {
                        // The running check comes after argument validation, so bad arguments
                        // throw even while a search is in progress. A second call during a search
                        // gets false and leaves that search untouched.
                        return false;
                    }
                    // The flag is set here on the calling thread, before queueing, so a quick
                    // second Search call already sees it. m_CancelFlg is reset so that an earlier
                    // SearchCancel does not stop this search.
                    m_ThreadFlg = true;
                    m_CancelFlg = false;

                    UpnpSendStateObject usso = new UpnpSendStateObject();
                    usso.Ttl = ttl;
                    usso.Timeout = timeout;
                    usso.ImmediatelyReport = immediatelyReport;

                    ThreadPool.QueueUserWorkItem(SearchThread, usso);
                    // The caller is held for 100 ms after queueing, but the search itself keeps
                    // running on the pool thread after Search returns.
                    Thread.Sleep(100);
                    ret = true;
                }
                catch (Exception ex)
                {
                    if (this.m_Log != null)
                    {
                        this.m_Log.Fatal(m_HostIpAddr, "Upnp.Search() catch Exception", ex);
                    }
                    throw new DRADEVIO.OpenAPISDK.Common.SdkException.SdkException("Upnp.Search() catch Exception", ex);
                }
            }
            catch (SdkException)
            {
                // SdkExceptions from validation or from the inner catch pass through unchanged.
                // Any other exception is wrapped once, and the finally block logs the exit on
                // every path, including the early return.
                throw;
            }
            catch (Exception ex)
            {
                if (this.m_Log != null)
                {
                    this.m_Log.Fatal(m_HostIpAddr, "Upnp.Search() catch Exception", ex);
                }
                throw new DRADEVIO.OpenAPISDK.Common.SdkException.SdkException("Upnp.Search() catch Exception", ex);
            }
            finally
            {
                if (this.m_Log != null)
                {
                    this.m_Log.Trace(m_HostIpAddr, "<- public bool Search(int ttl, int timeout, bool immediatelyReport)");
                }
            }

            return ret;
        }
        #endregion Public Methods

        #region Protected Methods
        //Search Thread method.
        /// <summary>
        /// Search Thread method.
        /// </summary>
        protected virtual void SearchThread(object state)
        {
            if (this.m_Log != null)
            {
                this.m_Log.Trace(m_HostIpAddr, "-> protected virtual void SearchThread(object state)");
            }
            object sendSockSyncObject = new object();

            // A SearchCancel that arrives between queueing and the start of this worker ends the
            // search before any socket is created. m_DeviceInfoList keeps its previous value in
            // that case.
            if (m_CancelFlg == true)
            {
                m_ThreadFlg = false;
                if (this.m_Log != null)
                {
                    this.m_Log.Debug(m_HostIpAddr, "Upnp.SearchThread() canceled");
                    this.m_Log.Trace(m_HostIpAddr, "<- protected virtual void SearchThread(object state)");
                }
                return;
            }

            try
            {
                UpnpSendStateObject usso = (UpnpSendStateObject)state;
                // m_MREvent is passed by reference. The loop below ends when
                // timeoutEvent.m_IsTimeout becomes true.
                TimeoutEvent timeoutEvent = new TimeoutEvent(ref m_MREvent, usso.Timeout);

                Socket sendSock = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                // A zero ttl skips the option, so the socket's default multicast TTL is used.
                if (usso.Ttl > 0)
                {
                    sendSock.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.MulticastTimeToLive, usso.Ttl);
                }

                EndPoint sendEP = new IPEndPoint(IPAddress.Parse(MULTICAST_ADDR), MULTICAST_PORT);
                // MX is the whole number of seconds in the timeout, for example 3500 ms gives 3.
                // Math.Abs has no effect here because a negative timeout was rejected earlier.
                int mxTime = Math.Abs(usso.Timeout / 1000);
                // The sender and this thread share sendSockSyncObject, so closing the socket below
                // cannot overlap a SendTo call.
                SearchSendClass sendObj = new SearchSendClass(sendSock, sendEP, MULTICAST_ADDR, m_SearchTarget, mxTime, ref sendSockSyncObject);
                if (this.m_Log != null)
                {
                    sendObj.Log = this.m_Log;
                }
                // The HostIpAddr setter parses its value, so a null address must not be passed to
                // it. It would throw and abort the search.
                if (this.m_HostIpAddr != null)
                {
                    sendObj.HostIpAddr = this.m_HostIpAddr;
                }
                Thread searchSendThread = new Thread(new ThreadStart(sendObj.SearchSendMethod));

                // Binding to any address on port 0 lets the system choose the local port. Replies
                // to the multicast request come back to that port on this same socket.
                EndPoint recvEP = new IPEndPoint(IPAddress.Any, 0);

                //ハッシュテーブル・バッファを初期化
                m_AddressHash = Hashtable.Synchronized(new Hashtable());
                bool flg = true;

                sendSock.Bind(recvEP);

                if (m_CancelFlg == false)
                {
                    ReceiveStateObject rso;
                    do
                    {
                        // Each receive gets its own state object and buffer. A callback still
                        // parsing the previous reply therefore never sees its buffer overwritten.
                        rso = new ReceiveStateObject();
                        rso.Socket = sendSock;
                        rso.TempRemoteEP = recvEP;
                        rso.ImmediatelyReport = usso.ImmediatelyReport;
                        rso.MREvent = m_MREvent;
                        Array.Clear(rso.Buffer, 0, rso.BufferSize);

                        // The event is reset before the exit check and before the receive is
                        // posted. A Set from the callback for this receive therefore reaches
                        // WaitOne and is not cleared afterwards.
                        m_MREvent.Reset();
                        if (m_CancelFlg == true || timeoutEvent.m_IsTimeout == true)
                        {
                            break;
                        }
                        // Replies are received with this single pending asynchronous call. The
                        // callback signals m_MREvent, and the loop then posts the next receive.
                        sendSock.BeginReceiveFrom(rso.Buffer, 0, rso.BufferSize, SocketFlags.None, ref recvEP, CreateSearchInfoCallback, rso);

                        // The sender thread starts only after the first receive is posted, so
                        // replies to the first request are not missed. It is started at most once
                        // per search.
                        if (flg == true)
                        {
                            searchSendThread.Start();
                            flg = false;
                        }

                        // The loop waits here until a reply arrives, an error such as WSAEMSGSIZE
                        // occurs, a duplicate reply comes in, the search is cancelled or the
                        // timeout passes.
                        m_MREvent.WaitOne();
                    } while (m_CancelFlg == false && timeoutEvent.m_IsTimeout == false);
                }
                if (timeoutEvent != null)
                {
                    timeoutEvent.Dispose();
                    timeoutEvent = null;
                }
                if (sendSock != null)
                {
                    // IsBreak is set while holding the sender's lock. Any SendTo in progress has
                    // finished before the socket is closed, and the sender checks IsBreak again
                    // inside the lock, so it cannot send after the close.
                    lock (sendSockSyncObject)
                    {
                        sendObj.IsBreak = true;
                        Thread.Sleep(100);
                        sendSock.Close();
                    }
                    sendSock = null;
                }

                //必要なデータを作成
                int cnt = 0;

                lock (m_AddressHash.SyncRoot)
                {
                    // The array is sized from the table count inside the table's lock, so no
                    // callback can add an entry between sizing and copying. The order of entries
                    // follows the hashtable and is not the order in which replies arrived.
                    m_DeviceInfoList = new DRADEVIO.OpenAPISDK.BaseLayer.DataModels.DeviceNetDescription[m_AddressHash.Count];
                    foreach (string ip in m_AddressHash.Keys)
                    {
                        m_DeviceInfoList[cnt] = ((DRADEVIO.OpenAPISDK.BaseLayer.DataModels.DeviceNetDescription)m_AddressHash[ip]);
                        cnt++;
                    }
                }
            }
            catch (Exception ex)
            {
                // If this catch runs, m_DeviceInfoList is not rebuilt and keeps its previous
                // value. The finally block still marks the search as stopped.
                if (this.m_Log != null)
                {
                    this.m_Log.Fatal(m_HostIpAddr, "Upnp.SearchThread() catch Exception", ex);
                }
                return;
            }
            finally
            {
                // The running flag is cleared on every exit path, which lets Search,
                // ClearDeviceList and the IsSiteLocal setter work again.
                m_ThreadFlg = false;
                m_MREvent.Reset();
                if (this.m_Log != null)
                {
                    this.m_Log.Trace(m_HostIpAddr, "<- protected virtual void SearchThread(object state)");
                }
            }
            return;
        }

        /// <summary>
        /// writes searching information based on the response that was received. calllback function that is executed when Socket.EndReceiveFrom() terminates.
        /// </summary>
        protected virtual void CreateSearchInfoCallback(IAsyncResult ar)
        {
            if (this.m_Log != null)
            {
                this.m_Log.Trace(m_HostIpAddr, "-> protected virtual void CreateSearchInfoCallback(IAsyncResult ar) ");
            }

            try
            {
                // The same callback serves both the IPv4 and the IPv6 worker. The identity of
                // rso.MREvent decides which cancel flag and which address table apply.
                ReceiveStateObject rso = (ReceiveStateObject)ar.AsyncState;

                bool isCanceled = (rso.MREvent == m_MREventv6) ? m_CancelFlgv6 : m_CancelFlg;
                // After a cancel the event is set again so the waiting worker wakes up. The reply
                // is not read and is not recorded.
                if (isCanceled == true)
                {
                    if (rso.MREvent != null)
                    {
                        if (!rso.MREvent.SafeWaitHandle.IsInvalid)
                        {
                            rso.MREvent.Set();
                        }
                    }
                    return;
                }

                //ソケットがDisposeされていたら何もしない
                if (rso.Socket == null)
                {
                    return;
                }
                //ソケットが無効オブジェクトなら何もしない
                if (rso.Socket.Handle.ToInt32() == -1)
                {
                    return;
                }

                try
                {
                    // EndReceiveFrom fills rso.TempRemoteEP with the sender's address, which is
                    // used below as the device IP and as the table key.
                    int receivedByteCount = rso.Socket.EndReceiveFrom(ar, ref rso.TempRemoteEP);
                    if (receivedByteCount > 0)
                    {
                        // The worker is signalled before parsing, so it can post the next receive
                        // while this reply is still being processed.
                        if (rso.MREvent != null)
                        {
                            if (!rso.MREvent.SafeWaitHandle.IsInvalid)
                            {
                                rso.MREvent.Set();
                            }
                        }

                        // The whole buffer is decoded, not only receivedByteCount bytes. Because
                        // the buffer was cleared, any text after the message is NUL characters.
                        string ret = System.Text.Encoding.ASCII.GetString(rso.Buffer);
                        if (ret != null && ret.Length > 0)
                        {
                            DRADEVIO.OpenAPISDK.BaseLayer.DataModels.DeviceNetDescription deviceInfo = new DRADEVIO.OpenAPISDK.BaseLayer.DataModels.DeviceNetDescription();

                            deviceInfo.IPAddress = ((IPEndPoint)rso.TempRemoteEP).Address.ToString();

                            // The MAC address comes from the USN header of the reply through
                            // HttpMethods.UsnToMacAddress. The raw USN value is logged next to it.
                            string usn = HttpMethods.GetTagValue("USN", ret);
                            deviceInfo.MacAddress = HttpMethods.UsnToMacAddress(usn);

                            if (this.m_Log != null)
                            {
                                this.m_Log.Debug(m_HostIpAddr, "CreateSearchInfoCallback() usn : " + usn);
                                this.m_Log.Debug(m_HostIpAddr, "CreateSearchInfoCallback() UsnToMacAddress(usn) : " + deviceInfo.MacAddress);
                            }

                            // Entries are keyed by the reply's source IP string, so a device that
                            // answers both ST requests, or answers several times, is stored once
                            // with its first reply.
                            Hashtable addressHash = (rso.MREvent == m_MREventv6) ? m_AddressHashv6 : m_AddressHash;
                            lock (addressHash.SyncRoot)
                            {
                                //既に同じホストから受け取ったかどうか
                                if (addressHash.ContainsKey(deviceInfo.IPAddress))
                                {
                                    if (rso.MREvent != null)
                                    {
                                        // For a duplicate reply the event is set a second time,
                                        // which does no harm because it was already set above. The
                                        // earlier entry is kept.
                                        rso.MREvent.Set();
                                    }
                                    return;
                                }
                                else
                                {
                                    addressHash.Add(deviceInfo.IPAddress, deviceInfo);
                                }
                            }

                            // In immediate mode each new device is reported on the callback's own
                            // thread, not on the thread that called Search. It also stays in the
                            // table for the final list.
                            if (rso.ImmediatelyReport == true)
                            {
                                cEventArgs_Search e = new cEventArgs_Search();
                                e.deviceInfo = deviceInfo;

                                OnSearchCallback(e);
                            }
                        }
                    }
                }
                catch (SocketException ex)
                {
                    // Error 10040 is WSAEMSGSIZE. The worker is woken so that it posts a fresh
                    // receive, and the oversized reply is dropped.
                    if (ex.ErrorCode == 10040)  // The datagram was too large to fit into the specified buffer and was truncated.
                    {
                        if (rso.MREvent != null)
                        {
                            rso.MREvent.Set();
                        }
                        return;
                    }
                    if (this.m_Log != null)
                    {
                        this.m_Log.Fatal(m_HostIpAddr, "Upnp.CreateSearchInfoCallback() catch Exception", ex);
                    }
                    // This wrapped exception is caught by the outer catch below, which logs it
                    // again and returns. No exception leaves the callback.
                    throw new DRADEVIO.OpenAPISDK.Common.SdkException.SdkException("Upnp CreateSearchInfoCallback Error", ex);
                }
            }
            catch (Exception ex)
            {
                if (this.m_Log != null)
                {
                    this.m_Log.Fatal(m_HostIpAddr, "Upnp.CreateSearchInfoCallback() catch Exception", ex);
                }
                return;
            }
            finally
            {
                if (this.m_Log != null)
                {
                    this.m_Log.Trace(m_HostIpAddr, "<- protected virtual void CreateSearchInfoCallback(IAsyncResult ar) ");
                }
            }
        }
        protected virtual void OnSearchCallback(cEventArgs_Search e)
        {
            if (this.m_Log != null)
            {
                this.m_Log.Trace(m_HostIpAddr, "-> protected virtual void OnSearchCallback(cEventArgs_Search e)");
            }

            // Handlers run synchronously, so a slow subscriber delays the processing of this
            // receive callback.
            if (SearchCallback != null)
            {
                SearchCallback(this, e);
            }

            if (this.m_Log != null)
            {
                this.m_Log.Trace(m_HostIpAddr, "<- protected virtual void OnSearchCallback(cEventArgs_Search e)");
            }
            return;
        }
        #endregion Protected Methods

        #region Public Methods
        //Search Method IPv6専用
        public bool SearchV6(int ttl, int timeout, bool immediatelyReport)
        {
            // Works like Search but uses an IPv6 socket and its own flags, event and address
            // table. It throws when the operating system lacks IPv6 support.
            if (this.m_Log != null)
            {
                this.m_Log.Trace(m_HostIpAddr, "-> public bool Search(int ttl, int timeout, bool immediatelyReport)");
                this.m_Log.Debug(m_HostIpAddr, "Upnp.Search() ttl [" + ttl.ToString() + "]");
                this.m_Log.Debug(m_HostIpAddr, "Upnp.Search() timeout [" + timeout.ToString() + "]");
                this.m_Log.Debug(m_HostIpAddr, "Upnp.Search() immediatelyReport [" + immediatelyReport.ToString() + "]");
            }

            bool ret = false;
            // IPv6 support is checked before any argument, so on a system without IPv6 every call
            // throws the "not supported" SdkException.
            if (Socket.OSSupportsIPv6 == true)
            {
                try
                {
                    if (ttl < 0)
                    {
                        SdkException ex = new SdkException("Upnp.SearchV6() Paramater Error: ttl");
                        if (this.m_Log != null)
                        {
                            this.m_Log.Fatal(m_HostIpAddr, "Upnp.SearchV6() Paramater Error: ttl", ex);
                        }
                        throw ex;
                    }
                    if (timeout < 0)
                    {
                        SdkException ex = new SdkException("Upnp.SearchV6() Paramater Error: timeout");
                        if (this.m_Log != null)
                        {
                            this.m_Log.Fatal(m_HostIpAddr, "Upnp.SearchV6() Paramater Error: timeout", ex);
                        }
                        throw ex;
                    }
                    if (immediatelyReport == true && SearchCallback == null)
                    {
                        SdkException ex = new SdkException("Upnp.SearchV6() Callback Event Missing");
                        if (this.m_Log != null)
                        {
                            this.m_Log.Fatal(m_HostIpAddr, "Upnp.SearchV6() Callback Event Missing", ex);
                        }
                        throw ex;
                    }

                    try
                    {
                        //Searchスレッドを起動
                        if (m_ThreadFlgv6 == true)
                        {
                            return false;
                        }
                        // m_ThreadFlgv6 is separate from m_ThreadFlg, so an IPv4 search that is
                        // already running does not block this one.
                        m_ThreadFlgv6 = true;
                        m_CancelFlgv6 = false;

                        UpnpSendStateObject usso = new UpnpSendStateObject();
                        usso.Ttl = ttl;
                        usso.Timeout = timeout;
                        usso.ImmediatelyReport = immediatelyReport;
                        // Exactly one scope flag is set, taken from IsSiteLocal. SearchThreadv6
                        // relies on this to choose the multicast group.
                        if (m_IsSiteLocal == true)
                        {
                            usso.IPv6_LinkLocal = false;
                            usso.IPv6_SiteLocal = true;
                        }
                        else
                        {
                            usso.IPv6_LinkLocal = true;
                            usso.IPv6_SiteLocal = false;
                        }

                        // The state object keeps the chosen scope, so later changes to IsSiteLocal
                        // do not affect this search.
                        ThreadPool.QueueUserWorkItem(SearchThreadv6, usso);
                        Thread.Sleep(100);
                        ret = true;
                    }
                    catch (Exception ex)
                    {
                        if (this.m_Log != null)
                        {
                            this.m_Log.Fatal(m_HostIpAddr, "Upnp.SearchV6() catch Exception", ex);
                        }
                        throw new DRADEVIO.OpenAPISDK.Common.SdkException.SdkException("Upnp.SearchV6() catch Exception", ex);
                    }
                }
                catch (SdkException)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    if (this.m_Log != null)
                    {
                        this.m_Log.Fatal(m_HostIpAddr, "Upnp.SearchV6() catch Exception", ex);
                    }
                    throw new DRADEVIO.OpenAPISDK.Common.SdkException.SdkException("Upnp.SearchV6() catch Exception", ex);
                }
                finally
                {
                    if (this.m_Log != null)
                    {
                        this.m_Log.Trace(m_HostIpAddr, "<- public bool SearchV6(int ttl, int timeout, bool immediatelyReport)");
                    }
                }
                return ret;
            }
            else
            {
                SdkException ex = new SdkException("Upnp.SearchV6() IPv6 is not supported.");
                if (this.m_Log != null)
                {
                    this.m_Log.Fatal(m_HostIpAddr, "Upnp.SearchV6() IPv6 is not supported.", ex);
                }
                throw ex;
            }
        }
        #endregion Public Methods

        #region protected Methods
        //Search Thread method.
        protected virtual void SearchThreadv6(object state)
        {
            if (this.m_Log != null)
            {
                this.m_Log.Trace(m_HostIpAddr, "-> protected virtual void SearchThreadv6(object state)");
            }
            object sendSockSyncObject = new object();
            // Same early exit as SearchThread, but for m_CancelFlgv6.
            if (m_CancelFlgv6 == true)
            {
                m_ThreadFlgv6 = false;
                if (this.m_Log != null)
                {
                    this.m_Log.Debug(m_HostIpAddr, "Upnp.SearchThreadv6() canceled");
                    this.m_Log.Trace(m_HostIpAddr, "<- protected virtual void SearchThreadv6(object state)");
                }
                return;
            }

            try
            {
                UpnpSendStateObject usso = (UpnpSendStateObject)state;
                // The IPv6 event and timeout are kept apart from the IPv4 ones, so the two
                // searches wake and time out on their own.
                TimeoutEvent timeoutEvent = new TimeoutEvent(ref m_MREventv6, usso.Timeout);

                Socket sendSock = new Socket(AddressFamily.InterNetworkV6, SocketType.Dgram, ProtocolType.Udp);
                if (usso.Ttl > 0)
                {
                    // SetSocketOption is called with the IPv6 option level, and the value is used
                    // as the multicast hop limit.
                    sendSock.SetSocketOption(SocketOptionLevel.IPv6, SocketOptionName.MulticastTimeToLive, usso.Ttl);
                }

                EndPoint sendEP = null;
                string multicastAddr = null;
                // The link-local group ff02::c reaches only the local segment. The site-local
                // group ff05::c can reach further.
                if (usso.IPv6_LinkLocal == true)
                {
                    multicastAddr = MULTICAST_ADDR_V6_LINK;
                }
                else if (usso.IPv6_SiteLocal == true)
                {
                    multicastAddr = MULTICAST_ADDR_V6_SITE;
                }
                else
                {
                    if (this.m_Log != null)
                    {
                        this.m_Log.Debug(m_HostIpAddr, "Upnp.SearchThreadv6() usso.IPv6_LinkLocal or usso.IPv6_SiteLocal is invalid.");
                    }
                    // This return also passes through the finally block, which clears
                    // m_ThreadFlgv6. No socket has been created at this point.
                    return;
                }

                // The group strings are stored in brackets, so the same string also fits the
                // "address:port" form of the HOST header.
                sendEP = new IPEndPoint(IPAddress.Parse(multicastAddr), MULTICAST_PORT);
                int mxTime = Math.Abs(usso.Timeout / 1000);
                SearchSendClass sendObj = new SearchSendClass(sendSock, sendEP, multicastAddr, m_SearchTarget, mxTime, ref sendSockSyncObject);
                if (this.m_Log != null)
                {
                    sendObj.Log = this.m_Log;
                }
                if (this.m_HostIpAddr != null)
                {
                    sendObj.HostIpAddr = this.m_HostIpAddr;
                }
                Thread searchSendThread = new Thread(new ThreadStart(sendObj.SearchSendMethod));

                // Binding to the IPv6 any address on port 0 means replies arrive on a port chosen
                // by the system.
                EndPoint recvEP = new IPEndPoint(IPAddress.IPv6Any, 0);

                //ハッシュテーブル・バッファを初期化
                m_AddressHashv6 = Hashtable.Synchronized(new Hashtable());
                bool flg = true;

                sendSock.Bind(recvEP);

                if (m_CancelFlgv6 == false)
                {
                    ReceiveStateObject rso;
                    do
                    {
                        rso = new ReceiveStateObject();
                        rso.Socket = sendSock;
                        rso.TempRemoteEP = recvEP;
                        rso.ImmediatelyReport = usso.ImmediatelyReport;
                        // m_MREventv6 is the value CreateSearchInfoCallback compares against to
                        // choose the IPv6 cancel flag and table.
                        rso.MREvent = m_MREventv6;
                        Array.Clear(rso.Buffer, 0, rso.BufferSize);

                        m_MREventv6.Reset();
                        if (m_CancelFlgv6 == true || timeoutEvent.m_IsTimeout == true)
                        {
                            break;
                        }
                        sendSock.BeginReceiveFrom(rso.Buffer, 0, rso.BufferSize, SocketFlags.None, ref recvEP, CreateSearchInfoCallback, rso);

                        if (flg == true)
                        {
                            searchSendThread.Start();
                            flg = false;
                        }

                        m_MREventv6.WaitOne();
                    } while (m_CancelFlgv6 == false && timeoutEvent.m_IsTimeout == false);
                }
                if (timeoutEvent != null)
                {
                    timeoutEvent.Dispose();
                    timeoutEvent = null;
                }
                if (sendSock != null)
                {
                    lock (sendSockSyncObject)
                    {
                        sendObj.IsBreak = true;
                        Thread.Sleep(100);
                        sendSock.Close();
                    }
                    sendSock = null;
                }

                //必要なデータを作成
                int cnt = 0;

                lock (m_AddressHashv6.SyncRoot)
                {
                    // The same shared array is written here, so a finishing IPv6 search replaces
                    // the result of an earlier IPv4 search.
                    m_DeviceInfoList = new DRADEVIO.OpenAPISDK.BaseLayer.DataModels.DeviceNetDescription[m_AddressHashv6.Count];
                    foreach (string ip in m_AddressHashv6.Keys)
                    {
                        m_DeviceInfoList[cnt] = ((DRADEVIO.OpenAPISDK.BaseLayer.DataModels.DeviceNetDescription)m_AddressHashv6[ip]);
                        cnt++;
                    }
                }
            }
            catch (Exception ex)
            {
                if (this.m_Log != null)
                {
                    this.m_Log.Fatal(m_HostIpAddr, "Upnp.SearchThreadv6() catch Exception", ex);
                }
                return;
            }
            finally
            {
                m_ThreadFlgv6 = false;
                m_MREventv6.Reset();
                if (this.m_Log != null)
                {
                    this.m_Log.Trace(m_HostIpAddr, "<- protected virtual void SearchThreadv6(object state)");
                }
            }
            return;
        }
        #endregion protected methods

        #region private class SearchSend class

        /// <summary>
        /// UPnP Target can be specified for transmission
        /// </summary>
        class SearchSendClass
        {
            /// <summary>
            /// When this is null, SearchSendMethod sends the default target alternating with a
            /// second fixed ST. Otherwise it sends only this value.
            /// </summary>
            private string m_SearchTarget;
            /// <summary>
            /// Seconds written into the MX header. Zero is possible when the timeout is under one
            /// second.
            /// </summary>
            private int m_MxTime;
            
            private Socket m_sendSock;
            private string m_MulticastAddr;
            private EndPoint m_RemoteEP;
            private DRADEVIO.OpenAPISDK.Common.Logging.LoggingAbstract m_Log; 
            private string m_HostIpAddr;
            /// <summary>
            /// Written by the search worker under m_SyncObject just before the socket is closed. It
            /// is read both outside and inside that lock.
            /// </summary>
            private bool m_IsBreak;
            /// <summary>
            /// This is the worker's sendSockSyncObject. Holding the same instance is what keeps a
            /// send from running while the socket is being closed.
            /// </summary>
            private object m_SyncObject;

            public SearchSendClass(Socket socket, EndPoint endPoint, string multicastAddress, string searchTarget, int mxTime, ref object syncObject)
            {
                m_sendSock = socket;
                m_RemoteEP = endPoint;
                m_SearchTarget = searchTarget;
                m_MxTime = mxTime;
                m_MulticastAddr = multicastAddress;
                m_Log = null; 
                m_IsBreak = false;
                m_SyncObject = syncObject;
            }

            public DRADEVIO.OpenAPISDK.Common.Logging.LoggingAbstract Log
            {
                get
                {
                    return this.m_Log;
                }
                set
                {
                    this.m_Log = value;
                }
            }
            public string HostIpAddr
            {
                get
                {
                    return this.m_HostIpAddr;
                }
                set
                {
                    try
                    {
                        System.Net.IPAddress ipApiaddress = System.Net.IPAddress.Parse(value);
                    }
                    catch (Exception ex)
                    {
                        throw new DRADEVIO.OpenAPISDK.Common.SdkException.SdkException("Upnp.HostIpAddr catch Exception", ex);
                    }
                    this.m_HostIpAddr = value;
                }
            }
            public bool IsBreak
            {
                set
                {
                    this.m_IsBreak = value;
                }
            }

            public void SearchSendMethod()
            {
                // Requests are built once and then resent without change, so each repeat carries
                // the same MX and ST values.
                string searchTarget = null;
                //探索要求
                if (m_SearchTarget != null)
                {
                    searchTarget = m_SearchTarget;
                }
                else
                {
                    searchTarget = SEARCH_TARGET;
                }
                // The request is an SSDP M-SEARCH. The HOST header uses whichever multicast group
                // this sender was given, and each line ends in CRLF with a blank line at the end.
                string searchRequest = "M-SEARCH * HTTP/1.1\r\n" +
                                        "HOST: " + m_MulticastAddr + ":" + MULTICAST_PORT.ToString() + "\r\n" +
                                        "MAN: \"ssdp:discover\"\r\n" +
                                        "MX: " + m_MxTime.ToString() + "\r\n" +
                                        "ST: " + searchTarget + "\r\n" +
                                        "\r\n";
                string searchRequest2 = "M-SEARCH * HTTP/1.1\r\n" +
                                        "HOST: " + m_MulticastAddr + ":" + MULTICAST_PORT.ToString() + "\r\n" +
                                        "MAN: \"ssdp:discover\"\r\n" +
                                        "MX: " + m_MxTime.ToString() + "\r\n" +
                                        "ST: http://www.dradevio.com/service/OpenAPI-3-0\r\n" +
                                        "\r\n";
                try
                {
                    // With a custom target the request goes out three times, 3 s apart, which
                    // takes about 9 s. Without one, two requests alternate for six sends and about
                    // 18 s, unless IsBreak stops the loop first.
                    if (m_SearchTarget != null)
                    {
                        byte[] searchRequestB = Encoding.ASCII.GetBytes(searchRequest);
                        for (int i = 0; i < 3; i++)
                        {
                            // This check outside the lock skips waiting for the lock once shutdown
                            // has started.
                            if (m_IsBreak == true)
                            {
                                break;
                            }
                            lock (m_SyncObject)
                            {
                                // The check is repeated inside the lock because the worker may
                                // have set IsBreak and closed the socket while this thread waited
                                // for the lock.
                                if (m_IsBreak == true)
                                {
                                    break;
                                }
                                m_sendSock.SendTo(searchRequestB, m_RemoteEP);
                            }
                            // The wait is outside the lock, so the worker can take the lock and
                            // close the socket during it. After a break, the last wait still lets
                            // the thread run for up to 3 s.
                            Thread.Sleep(3000);
                        }
                    }
                    else
                    {
                        byte[] searchRequestB = Encoding.ASCII.GetBytes(searchRequest);
                        byte[] searchRequestB2 = Encoding.ASCII.GetBytes(searchRequest2);
                        for (int i = 0; i < 3; i++)
                        {
                            if (m_IsBreak == true)
                            {
                                break;
                            }
                            lock (m_SyncObject)
                            {
                                if (m_IsBreak == true)
                                {
                                    break;
                                }
                                m_sendSock.SendTo(searchRequestB, m_RemoteEP);
                            }
                            Thread.Sleep(3000);
                            // Each half of the pair is guarded separately, so shutdown can happen
                            // between the default request and the second one.
                            if (m_IsBreak == true)
                            {
                                break;
                            }
                            lock (m_SyncObject)
                            {
                                if (m_IsBreak == true)
                                {
                                    break;
                                }
                                m_sendSock.SendTo(searchRequestB2, m_RemoteEP);
                            }
                            Thread.Sleep(3000);
                        }
                    }
                }
                catch (SocketException ex)
                {
                    // A SocketException ends the sending early without reaching the search worker.
                    // The worker's receive loop keeps running until the timeout or a cancel.
                    if (this.m_Log != null)
                    {
                        this.m_Log.Operational(m_HostIpAddr, null, ex);
                        this.m_Log.Fatal(m_HostIpAddr, "SearchSendClass.SearchSendMethod() catch Exception", ex);
                    }
                }
            }
        }
        #endregion private class SearchSend class
    }
}
