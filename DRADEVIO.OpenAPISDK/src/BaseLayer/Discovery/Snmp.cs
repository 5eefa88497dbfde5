/*
 * Discovers SNMP agents by broadcasting over IPv4 or IPv6, and queries single devices either by
 * SNMPv1/v2c community or by SNMPv3 user and context. Broadcast validates the address list and
 * starts one thread per address running BroadcastCore, which runs a discoverer whose AgentFound
 * events reach OnDiscovererAgentFound. Devices that return a MAC address go into the shared device
 * list through MfpAdd and, when requested, to SearchCallback. The running-thread count under
 * m_ThreadLock and the m_ThreadFlg flag coordinate these threads, and the flag gates adds,
 * callbacks and ClearDeviceList. The other public methods wrap SnmpRequestManager requests and
 * turn their failures into SdkException.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using DRADEVIO.OpenAPISDK.BaseLayer.DataModels;
using DRADEVIO.OpenAPISDK.Common;
using DRADEVIO.OpenAPISDK.Common.Logging;
using DRADEVIO.OpenAPISDK.Common.SdkException;
using DRADEVIO.OpenAPISDK.Common.Util;
using DRADEVIO.OpenAPISDK.SnmpDiscovery;

namespace DRADEVIO.OpenAPISDK.BaseLayer.Discovery
{
    public class Snmp
    {
        private const string KM_SYS_OPENAPI_ENABLE = "1.3.6.1.2.1.2.1.0";

        private const string KM_TEMP_OID = "1.3.6.1.2.1.2.2.1.6.";

        private const string SECURITYLEVEL_NOAUTH = "NoAuth";

        private const string SECURITYLEVEL_AUTHNOPRIV = "AuthNoPriv";

        private const string SECURITYLEVEL_AUTHPRIV = "AuthPriv";

        private const string MD5AUTHPROVIDER = "MD5";

        private const string SHA1AUTHPROVIDER = "SHA1";

        private const int DEFAULT_SESSION_TIMEOUT = 1000;

        /// <summary>
        /// UDP port for every discoverer and for PingExistDevice. It is stored as ushort, so both
        /// the constructor and the Port setter truncate any int to 16 bits instead of rejecting it.
        /// </summary>
        private ushort m_Port;

        /// <summary>
        /// Copied into each discoverer's receive state in BroadcastCore. None of the single-device
        /// requests below set a retry count, so this value affects discovery only.
        /// </summary>
        private int m_RetryCount;

        /// <summary>
        /// Copied into each discoverer's receive state as BroadCastTime. The constructor requires 0
        /// or more, while the property setter also allows -1. The discoverer decides what the value
        /// means.
        /// </summary>
        private int m_BroadCastTime;

        /// <summary>
        /// Upper bound on the length of the address list given to either Broadcast overload. It is
        /// always at least 1, because the constructor and the property both reject smaller values.
        /// </summary>
        private int m_BroadCastAddressMaxNum;

        /// <summary>
        /// Session timeout copied into every receive state this class builds, for discovery threads
        /// and for each PingExistDevice, PingCheckOids and PingCheckOidsRaw request.
        /// </summary>
        private int m_SessionTime;

        /// <summary>
        /// Devices that answered discovery and returned a MAC address. Discovery threads add to it
        /// and ClearDeviceList empties it, both under the list's SyncRoot. A new Broadcast clears
        /// it only when no search is running.
        /// </summary>
        private List<DeviceNetDescription> m_DeviceInfos;

        /// <summary>
        /// Optional logger. Every call on it in this class is preceded by a null check, so leaving
        /// it unset turns off logging and changes nothing else.
        /// </summary>
        private LoggingAbstract m_Log;

        /// <summary>
        /// First argument to almost every log call. The V3 OpenAPI methods instead tag their fatal
        /// log line with the target address passed by the caller.
        /// </summary>
        private string m_HostIpAddr;

        /// <summary>
        /// Numeric IPv6 scope id, applied with long.Parse on macOS inside BroadcastCore. A
        /// non-numeric value throws there, the thread's catch logs it, and that address gets no
        /// discovery.
        /// </summary>
        private string m_ScopeIdNum;

        /// <summary>
        /// Scope text appended after '%' to IPv6 device addresses on macOS in
        /// OnDiscovererAgentFound. It replaces whatever scope the reported agent address carried.
        /// </summary>
        private string m_ScopeIdStr;

        /// <summary>
        /// Shared running or cancelled flag, read without a lock by several threads. Broadcast sets
        /// it under m_ThreadLock. BroadcastCancel and the last ReleaseRunningThread clear it.
        /// </summary>
        private bool m_ThreadFlg;

        /// <summary>
        /// Number of broadcast threads started and not yet released. Broadcast increments it under
        /// m_ThreadLock before each Start, and ReleaseRunningThread decrements it. When it reaches
        /// zero, m_ThreadFlg is cleared.
        /// </summary>
        private int m_RunningThreadCount;

        /// <summary>
        /// Guards only m_RunningThreadCount together with the m_ThreadFlg writes made next to it.
        /// The device list uses its own SyncRoot instead.
        /// </summary>
        private readonly object m_ThreadLock = new object();

        /// <summary>
        /// Raised from discovery threads, not from the caller's thread, with a cloned device for
        /// each found agent when immediate reporting was requested. Handlers must therefore
        /// tolerate concurrent calls from several broadcast threads.
        /// </summary>
        public event SEARCH_CALLBACK SearchCallback;

        /// <summary>
        /// Defaults: SNMP port 161, 3 retries, 30000 broadcast time, up to 10 broadcast addresses,
        /// 15000 session time.
        /// </summary>
        public Snmp() : this(161, 3, 30000, 10, 15000)
        {
        }

        /// <summary>
        /// Checks run in the order retry count, broadcast time, session time, address limit, and
        /// the first one that fails throws. The port is never range-checked. For example, the
        /// defaults 3, 30000, 15000 and 10 pass all four checks.
        /// </summary>
        public Snmp(int port, int retryCount, int broadcastTime, int broadcastAddressMaxNum, int sessionTime)
        {
            if (retryCount < 0)
            {
                throw new SdkException("Snmp Parameter Error: retrycount");
            }
            else if (broadcastTime < 0)
            {
                throw new SdkException("Snmp Parameter Error: broadcasttime");
            }
            else if (sessionTime < 0)
            {
                throw new SdkException("Snmp Parameter Error: sessiontime");
            }
            else if (broadcastAddressMaxNum < 1)
            {
                throw new SdkException("Snmp Parameter Error: sessiontime");
            }

            // The cast keeps only the low 16 bits. For example, 65697 becomes 161.
            this.m_Port = (ushort)port;
            this.m_RetryCount = retryCount;
            this.m_BroadCastTime = broadcastTime;
            this.m_BroadCastAddressMaxNum = broadcastAddressMaxNum;
            this.m_SessionTime = sessionTime;
            // The flag starts true. Before the first broadcast, IsBroadcastRunning therefore
            // reports true and ClearDeviceList refuses to clear. The flag first drops to false
            // through BroadcastCancel or when the last thread of a broadcast is released.
            this.m_ThreadFlg = true;
            this.m_DeviceInfos = new List<DeviceNetDescription>();

            // Resolves the local address once at construction. It serves only as the tag on log
            // lines and can be replaced through HostIpAddr.
            this.m_HostIpAddr = DnsUtil.GetOwnIPAddress(null, m_Log);
        }

        /// <summary>
        /// Write-only. Because the value is read when BroadcastCore runs rather than captured by
        /// Broadcast, a change affects IPv6 threads on macOS that have not yet reached that point.
        /// </summary>
        public string ScopeIdNum
        {
            set
            {
                m_ScopeIdNum = value;
            }
        }

        /// <summary>
        /// Write-only. OnDiscovererAgentFound reads it for each IPv6 agent on macOS, so changing it
        /// during a search affects only agents reported after the change.
        /// </summary>
        public string ScopeIdStr
        {
            set
            {
                m_ScopeIdStr = value;
            }
        }

        /// <summary>
        /// Can be replaced at any time. Discovery threads read the field at each log call, so a
        /// logger set during a search starts receiving their lines from that point on.
        /// </summary>
        public LoggingAbstract Log
        {
            get
            {
                return m_Log;
            }
            set
            {
                m_Log = value;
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
                    // The value is stored only if it parses as an IP address. A null value also
                    // fails here and is wrapped in an SdkException.
                    IPAddress.Parse(value);
                }
                catch (Exception ex)
                {
                    throw new SdkException("Snmp.HostIpAddr catch Exception", ex);
                }

                this.m_HostIpAddr = value;
            }
        }

        /// <summary>
        /// There is no range check. The setter truncates to 16 bits, so -1 becomes 65535 and 65536
        /// becomes 0. The new port applies to threads that have not yet built their receive state
        /// and to later single-device requests.
        /// </summary>
        public int Port
        {
            get
            {
                if (m_Log != null)
                {
                    m_Log.Debug(m_HostIpAddr, "Snmp.Port get [" + this.m_Port.ToString() + "]");
                }

                return this.m_Port;
            }

            set
            {
                if (m_Log != null)
                {
                    m_Log.Debug(m_HostIpAddr, "Snmp.Port set [" + value.ToString() + "]");
                }

                this.m_Port = (ushort)value;
            }
        }

        /// <summary>
        /// Negative values are logged as fatal and rejected with SdkException. Zero is accepted and
        /// is passed to the discoverers as is.
        /// </summary>
        public int RetryCount
        {
            get
            {
                if (m_Log != null)
                {
                    m_Log.Debug(m_HostIpAddr, "Snmp.RetryCount get [" + this.m_RetryCount.ToString() + "]");
                }

                return this.m_RetryCount;
            }

            set
            {
                if (m_Log != null)
                {
                    m_Log.Debug(m_HostIpAddr, "Snmp.RetryCount set [" + value.ToString() + "]");
                }

                if (value < 0)
                {
                    SdkException e = new SdkException("Snmp.RetryCount Property Error");
                    if (m_Log != null)
                    {
                        m_Log.Fatal(m_HostIpAddr, "Snmp.RetryCount Property Error", e);
                    }

                    throw e;
                }

                this.m_RetryCount = value;
            }
        }

        public int BroadCastTime
        {
            get
            {
                if (m_Log != null)
                {
                    m_Log.Debug(m_HostIpAddr, "Snmp.BroadCastTime get [" + this.m_BroadCastTime.ToString() + "]");
                }

                return this.m_BroadCastTime;
            }

            set
            {
                if (m_Log != null)
                {
                    m_Log.Debug(m_HostIpAddr, "Snmp.BroadCastTime set [" + value.ToString() + "]");
                }

                // Unlike the constructor, -1 is accepted here.
                if (value < -1)
                {
                    SdkException e = new SdkException("Snmp.BroadCastTime Property Error");
                    if (m_Log != null)
                    {
                        m_Log.Fatal(m_HostIpAddr, "Snmp.BroadCastTime Property Error", e);
                    }

                    throw e;
                }

                this.m_BroadCastTime = value;
            }
        }

        /// <summary>
        /// Rejects values below 1, the same rule the constructor applies. The limit is checked only
        /// when Broadcast is called, so lowering it does not affect a search already running.
        /// </summary>
        public int BroadCastAddressMaxNum
        {
            get
            {
                if (m_Log != null)
                {
                    m_Log.Debug(m_HostIpAddr, "Snmp.BroadCastAddressMaxNum get [" + this.m_BroadCastAddressMaxNum.ToString() + "]");
                }

                return this.m_BroadCastAddressMaxNum;
            }

            set
            {
                if (m_Log != null)
                {
                    m_Log.Debug(m_HostIpAddr, "Snmp.BroadCastAddressMaxNum set [" + value.ToString() + "]");
                }

                if (value < 1)
                {
                    SdkException e = new SdkException("Snmp.BroadCastAddressMaxNum Property Error");
                    if (m_Log != null)
                    {
                        m_Log.Fatal(m_HostIpAddr, "Snmp.BroadCastAddressMaxNum Property Error", e);
                    }

                    throw e;
                }

                this.m_BroadCastAddressMaxNum = value;
            }
        }

        /// <summary>
        /// Rejects negatives. Zero is accepted and passed into every receive state. How the request
        /// layer treats a zero timeout is decided there.
        /// </summary>
        public int SessionTime
        {
            get
            {
                if (m_Log != null)
                {
                    m_Log.Debug(m_HostIpAddr, "Snmp.SessionTime get [" + this.m_SessionTime.ToString() + "]");
                }

                return this.m_SessionTime;
            }

            set
            {
                if (m_Log != null)
                {
                    m_Log.Debug(m_HostIpAddr, "Snmp.SessionTime set [" + value.ToString() + "]");
                }

                if (value < 0)
                {
                    SdkException e = new SdkException("Snmp.SessionTime Property Error");
                    if (m_Log != null)
                    {
                        m_Log.Fatal(m_HostIpAddr, "Snmp.SessionTime Property Error", e);
                    }

                    throw e;
                }

                this.m_SessionTime = value;
            }
        }

        /// <summary>
        /// Returns a snapshot copy, so it is safe to enumerate while discovery threads keep adding.
        /// </summary>
        public DeviceNetDescription[] GetDeviceList
        {
            get
            {
                if (m_Log != null)
                {
                    m_Log.Debug(m_HostIpAddr, string.Format("Snmp.GetDeviceList get [{0}]", this.m_DeviceInfos.Count));
                }

                return this.m_DeviceInfos.ToArray();
            }
        }

        /// <summary>
        /// Runs on its own thread, one per broadcast address. It copies the per-call send state and
        /// the current instance settings into a receive state, then starts a discoverer for the
        /// address family. Settings are read when the thread runs, so property changes made before
        /// then still apply.
        /// </summary>
        private void BroadcastCore(object state)
        {
            if (m_Log != null)
            {
                m_Log.Trace(m_HostIpAddr, "-> protected virtual void BroadcastThread(object state)");
            }

            // キャンセルされた場合は終了
            if (!m_ThreadFlg)
            {
                // Broadcast raised the count before starting this thread, so this early return
                // must still release it. Without the release, the count would never reach zero and
                // m_ThreadFlg would stay true.
                ReleaseRunningThread();
                return;
            }

            SnmpSendStateObject ssso = (SnmpSendStateObject)state;
            SnmpReceiveStateObject receiveSSO = new SnmpReceiveStateObject();
            receiveSSO.CommunityName = ssso.CommunityName;
            receiveSSO.UserName = ssso.UserName;
            receiveSSO.ContextName = ssso.ContextName;
            receiveSSO.ImmediatelyReport = ssso.ImmediatelyReport;
            receiveSSO.IsVerison3 = ssso.IsVerison3;
            receiveSSO.SessionTimeout = m_SessionTime;
            receiveSSO.RetryCount = m_RetryCount;
            receiveSSO.BroadCastAddress = ssso.BroadCastAddress;
            receiveSSO.BroadCastTime = m_BroadCastTime;
            receiveSSO.PortNo = m_Port;

            try
            {
                // The address was already parsed in Broadcast, so a FormatException here is not
                // expected. Any exception is logged and swallowed, because nothing on this thread
                // could receive it.
                IPAddress ip = IPAddress.Parse(ssso.BroadCastAddress);
                if (ip.AddressFamily == AddressFamily.InterNetwork)
                {
                    // IPv4
                    IpV4Discoverer discoverer = new IpV4Discoverer(receiveSSO);

                    // The handler is attached before Discoverer runs, so agents reported during
                    // the run reach OnDiscovererAgentFound. There the sender is cast back to
                    // IDiscoverer to read its Setting.
                    discoverer.AgentFound += new SnmpAgentFoundEventHandler(this.OnDiscovererAgentFound);

                    if (receiveSSO.IsVerison3)
                    {
                        discoverer.Discoverer();
                    }
                    else
                    {
                        discoverer.Discoverer();
                    }
                }
                else if (ip.AddressFamily == AddressFamily.InterNetworkV6)
                {
                    // IPv6
                    if (OperatingSystemCheck.GetOS() == OperatingSystemCheck.EnumOperatingSystem.Darwin)    // Mac
                    {
                        // On macOS, a scope id that is set is parsed and assigned to the parsed
                        // address. A non-numeric value throws FormatException into the catch
                        // below, and the finally still releases the thread.
                        if (!string.IsNullOrEmpty(m_ScopeIdNum))
                        {
                            ip.ScopeId = long.Parse(m_ScopeIdNum);
                        }
                    }

                    IpV6Discoverer discoverer = new IpV6Discoverer(receiveSSO);
                    discoverer.AgentFound += new SnmpAgentFoundEventHandler(this.OnDiscovererAgentFound);

                    if (receiveSSO.IsVerison3)
                    {
                        discoverer.Discoverer();
                    }
                    else
                    {
                        discoverer.Discoverer();
                    }
                }
                else
                {
                    // Reached for a parsed address of any family other than IPv4 or IPv6. The
                    // error is logged, and the thread ends through finally without any discovery.
                    if (m_Log != null)
                    {
                        m_Log.Error(m_HostIpAddr, string.Format("Snmp.BroadcastThread() Illigal Address Family: {0}", ip.AddressFamily.ToString()));
                    }
                }
            }
            catch (Exception e)
            {
                if (m_Log != null)
                {
                    // The same exception is written twice, once as an operational record and once
                    // as a fatal record, both tagged with the host address.
                    m_Log.Operational(m_HostIpAddr, null, e);
                    m_Log.Fatal(m_HostIpAddr, "Snmp.BroadcastThread() catch Exception", e);
                }
            }
            finally
            {
                if (m_Log != null)
                {
                    m_Log.Trace(m_HostIpAddr, "<- protected virtual void BroadcastThread(object state)");
                }

                // Runs whether the search ended normally or with an error. The last thread to end
                // clears the flag that IsBroadcastRunning reports and that gates callbacks and ClearDeviceList.
                ReleaseRunningThread();
            }
        }

        /// <summary>
        /// Runs once per started thread, either from the cancelled early return or from finally.
        /// The count is clamped at zero and the flag is cleared only when none remain. For example,
        /// with three threads the flag stays true until the third release. BroadcastCancel can
        /// clear the flag earlier, but the count still winds down.
        /// </summary>
        private void ReleaseRunningThread()
        {
            lock (m_ThreadLock)
            {
                m_RunningThreadCount--;
                if (m_RunningThreadCount <= 0)
                {
                    m_RunningThreadCount = 0;
                    m_ThreadFlg = false;
                }
            }
        }

        /// <summary>
        /// Runs on discovery threads. The list lock keeps concurrent Adds from several broadcast
        /// threads apart, and ClearDeviceList takes the same lock.
        /// </summary>
        private void MfpAdd(DeviceNetDescription deviceInfo, bool immediatelyReport)
        {
            // Runs on the discovery thread that found the device. An exception from the list add
            // or from Clone is logged and swallowed here, so it never propagates back into the
            // discoverer that raised AgentFound.
            try
            {
                lock (((ICollection)m_DeviceInfos).SyncRoot)
                {
                    this.m_DeviceInfos.Add(deviceInfo);
                }

                // With immediate reporting off, devices are only collected. The caller then reads
                // them through GetDeviceList.
                if (immediatelyReport)
                {
                    cEventArgs_Search ce = new cEventArgs_Search();
                    // The callback receives a clone, so the caller cannot change the entry held in
                    // the device list.
                    ce.deviceInfo = deviceInfo.Clone();
                    this.OnSearchCallback(ce);
                }
            }
            catch (Exception e)
            {
                if (m_Log != null)
                {
                    m_Log.Operational(m_HostIpAddr, null, e);
                    m_Log.Fatal(m_HostIpAddr, "Snmp.CreateSearchInfoCallback() catch Exception", e);
                }
            }
            finally
            {
                if (m_Log != null)
                {
                    m_Log.Trace(m_HostIpAddr, "<- protected virtual void CreateSearchInfoCallback(IAsyncResult ar) ");
                }
            }
        }

        /// <summary>
        /// Handlers attached to SearchCallback run on whichever discovery thread found the device,
        /// so with several broadcast addresses two handler calls can overlap.
        /// </summary>
        private void OnSearchCallback(cEventArgs_Search e)
        {
            if (m_Log != null)
            {
                m_Log.Trace(m_HostIpAddr, "-> protected virtual void OnSearchCallback(cEventArgs_Search e)");
            }

            try
            {
                // Callbacks stop once the search is cancelled or finished. Exceptions thrown by
                // the subscriber are logged and do not stop discovery.
                if ((SearchCallback != null) && (m_ThreadFlg))
                {
                    SearchCallback(this, e);
                }
            }
            catch (Exception ex)
            {
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.OnSearchCallback() catch Exception", ex);
                }
            }
            finally
            {
                if (m_Log != null)
                {
                    m_Log.Trace(m_HostIpAddr, "<- protected virtual void OnSearchCallback(cEventArgs_Search e)");
                }
            }
        }

        /// <summary>
        /// Raised by a discoverer for each agent that answers. A device is kept only when a MAC
        /// address can be read from it, and agents arriving after a cancel are ignored.
        /// </summary>
        private void OnDiscovererAgentFound(object sender, SnmpAgentFoundEventEventArgs e)
        {
            if (m_Log != null)
            {
                m_Log.Trace(m_HostIpAddr, "-> DiscovererAgentFound event ");
            }

            //キャンセルされた場合は終了
            if (!m_ThreadFlg)
            {
                return;
            }

            // The sender is the discoverer that raised the event. Its Setting supplies the
            // credentials for the MAC request below and the reporting mode passed to MfpAdd.
            IDiscoverer discoverer = (IDiscoverer)sender;
            DeviceNetDescription deviceInfo = new DeviceNetDescription();
            deviceInfo.IPAddress = e.Agent.Address.ToString();
            // The scope rewrite applies only to IPv6 agents, only on macOS, and only when
            // ScopeIdStr is set. For example, an agent reported as "fe80::1%4" with ScopeIdStr
            // "en0" is stored as "fe80::1%en0".
            if (e.Agent.Address.AddressFamily == AddressFamily.InterNetworkV6
                && OperatingSystemCheck.GetOS() == OperatingSystemCheck.EnumOperatingSystem.Darwin
                && !string.IsNullOrEmpty(m_ScopeIdStr))
            {
                // IPアドレスのScopeIDを除去
                if (deviceInfo.IPAddress.IndexOf('%') >= 0)
                {
                    string[] addressParts = deviceInfo.IPAddress.Split('%');
                    deviceInfo.IPAddress = addressParts[0];
                }

                // 送信に使用したScopeIDを付与する
                deviceInfo.IPAddress = string.Format("{0}%{1}", deviceInfo.IPAddress, m_ScopeIdStr);
            }

            SnmpRequestManager requestManager = new SnmpRequestManager();
            // A second request per found agent, using the discoverer's settings. An empty or null
            // MAC means the device is not added.
            deviceInfo.MacAddress = requestManager.GetMacAddress(IPAddress.Parse(deviceInfo.IPAddress), discoverer.Setting);

            // An agent that answered discovery but returned no MAC is dropped without any log
            // line, and no callback is raised for it.
            if (!string.IsNullOrEmpty(deviceInfo.MacAddress))
            {
                this.MfpAdd(deviceInfo, discoverer.Setting.ImmediatelyReport);
            }
        }

        /// <summary>
        /// ブロードキャストのバックグラウンド処理が実行中かどうかを判断します
        /// </summary>
        /// <returns>True=実行中</returns>
        public bool IsBroadcastRunning()
        {
            // Reads the shared flag without taking m_ThreadLock. It is true right after
            // construction and during a search. It is false after BroadcastCancel, even while
            // threads are still finishing, and after the last thread ends.
            return this.m_ThreadFlg;
        }

        /// <summary>
        /// Clears the collected devices only while no broadcast is running. It returns false and
        /// leaves the list untouched otherwise.
        /// </summary>
        public bool ClearDeviceList()
        {
            if (m_Log != null)
            {
                m_Log.Trace(m_HostIpAddr, "-> public bool ClearDeviceList()");
            }

            bool result = false;
            // The flag is tested outside the list lock. The lock only keeps Clear apart from
            // concurrent Adds on discovery threads.
            if (!m_ThreadFlg)
            {
                lock (((ICollection)m_DeviceInfos).SyncRoot)
                {
                    m_DeviceInfos.Clear();
                }
                result = true;
            }

            if (m_Log != null)
            {
                m_Log.Trace(m_HostIpAddr, "<- public bool ClearDeviceList()");
            }

            return result;
        }

        /// <summary>
        /// バックグラウンド実行中のブロードキャストをキャンセルします。
        /// </summary>
        public void BroadcastCancel()
        {
            if (m_Log != null)
            {
                m_Log.Trace(m_HostIpAddr, "-> public void BroadcastCancel()");
            }

            // Only clears the flag. Threads are not interrupted, and running discoverers continue
            // until they return, but the agents they report afterwards are ignored and callbacks
            // stop. The next Broadcast sets the flag true again when it starts its first thread.
            this.m_ThreadFlg = false;
        }

        /// <summary>
        /// ブロードキャストアドレスを指定して、デバイスを検索します
        /// </summary>
        /// <param name="broadcastList">ブロードキャストアドレス</param>
        /// <param name="community">コミュニティ名</param>
        /// <param name="immediatelyReport">バックグラウンド取得通知</param>
        /// <returns>検索を開始した場合true</returns>
        /// <note>
        /// SearchCallbackイベントにバックグラウンド取得通知処理を定義しておいてください。
        /// discover直前にこのオブジェクトが保持していた内部情報は消えます。
        /// </note>
        public bool Broadcast(string[] broadcastList, string community, bool immediatelyReport)
        {
            // Every catch below rethrows, so bRet stays false only on paths that throw. A normal
            // return from this method is therefore always true.
            bool bRet = false;
            if (m_Log != null)
            {
                m_Log.Trace(m_HostIpAddr, "-> public bool Broadcast(string[] broadcastList, string community, bool immediatelyReport)");
                // The list is echoed into the debug log before any validation, with nulls spelled
                // out, so rejected input is still visible. For example, {"a", null} is logged as
                // "[a, null, ]".
                StringBuilder tmpStr = new StringBuilder("Snmp.Broadcast() broadcastList ");
                if (broadcastList == null)
                {
                    tmpStr.Append("null");
                }
                else
                {
                    tmpStr.Append("[");
                    foreach (string tmpBroadcastList_item in broadcastList)
                    {
                        if (tmpBroadcastList_item != null)
                        {
                            tmpStr.Append(tmpBroadcastList_item);
                        }
                        else
                        {
                            tmpStr.Append("null");
                        }

                        tmpStr.Append(", ");
                    }

                    tmpStr.Append("]");
                }

                m_Log.Debug(m_HostIpAddr, tmpStr.ToString());
                m_Log.Debug(m_HostIpAddr, "Snmp.Broadcast() community " + (community == null ? "null" : "[" + community + "]"));
                m_Log.Debug(m_HostIpAddr, "Snmp.Broadcast() immediatelyReport [" + immediatelyReport.ToString() + "]");
            }

            if (broadcastList == null)
            {
                SdkException e = new SdkException("Snmp.Broadcast() Paramater Error: broadcastList");
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.Broadcast() Paramater Error: broadcastList", e);
                }

                throw e;
            }

            // The list may hold at most BroadCastAddressMaxNum entries. An empty array passes and
            // starts no thread, yet it still returns true.
            if (broadcastList.Length > m_BroadCastAddressMaxNum)
            {
                SdkException e = new SdkException("Snmp.Broadcast() Paramater Error: broadcastList Over");
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.Broadcast() Paramater Error: broadcastList Over", e);
                }

                throw e;
            }

            foreach (var item in broadcastList)
            {
                // Every entry must be non-blank. This is checked for all entries before any thread
                // starts, so bad input never leaves a partial search running.
                if (item == null || string.IsNullOrEmpty(item.Trim()))
                {
                    if (m_Log != null)
                    {
                        m_Log.Fatal(m_HostIpAddr, "Snmp.Broadcast() Paramater Null: broadcastlist");
                    }

                    throw new SdkException("Snmp.Broadcast() Paramater Null: broadcastlist");
                }
            }

            // Immediate reporting has nowhere to go without a subscriber, so the search is refused
            // up front.
            if (immediatelyReport && this.SearchCallback == null)
            {
                SdkException e = new SdkException("Snmp.Broadcast() Callback Event Missing");
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.Broadcast() Callback Event Missing", e);
                }

                throw e;
            }

            // Earlier results are cleared before the new search. If a search is still running, the
            // list is kept and the new results are appended.
            this.ClearDeviceList();
            try
            {
                foreach (string broadcastItem in broadcastList)
                {
                    // Parsed only to validate. An unparseable entry throws FormatException, and
                    // threads already started for earlier entries keep running.
                    IPAddress.Parse(broadcastItem);
                    // IsVerison3 false selects the community path in BroadcastCore. The community
                    // string is copied into each send state as given, with no null or blank check
                    // here.
                    SnmpSendStateObject sso = new SnmpSendStateObject();
                    sso.IsVerison3 = false;
                    sso.CommunityName = community;
                    sso.ImmediatelyReport = immediatelyReport;
                    sso.BroadCastAddress = broadcastItem;
                    // One foreground thread per address. These threads can keep the process alive
                    // until the discoverers return.
                    Thread thread = new Thread(this.BroadcastCore);
                    // The increment happens before Start, so a thread's own release can never run
                    // ahead of its increment. Setting the flag true on each iteration also
                    // reverses an earlier BroadcastCancel for this new search.
                    lock (m_ThreadLock)
                    {
                        m_RunningThreadCount++;
                        m_ThreadFlg = true;
                    }

                    thread.Start(sso);
                }

                bRet = true;
            }
            catch (FormatException e)
            {
                // A FormatException can come only from the IPAddress.Parse above. It is reported
                // as a bad list entry, while any other exception is wrapped with a generic
                // message.
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.Broadcast() Paramater Error: broadcastlist", e);
                }

                throw new SdkException("Snmp.Broadcast() Paramater Error: broadcastlist", e);
            }
            catch (Exception e)
            {
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.Broadcast() catch Exception", e);
                }

                throw new SdkException("Snmp.Broadcast() catch Exception", e);
            }
            finally
            {
                if (m_Log != null)
                {
                    m_Log.Trace(m_HostIpAddr, "<- public bool Broadcast(string[] broadcastList, string community, bool immediatelyReport)");
                }
            }

            return bRet;
        }

        /// <summary>
        /// ブロードキャストアドレスを指定して、デバイスを検索します(SNMPv3)
        /// </summary>
        /// <param name="broadcastList">ブロードキャストアドレス</param>
        /// <param name="userName">ユーザ名</param>
        /// <param name="contextName">コンテキスト名</param>
        /// <param name="immediatelyReport">バックグラウンド取得通知</param>
        /// <returns>検索を開始した場合true</returns>
        /// <note>
        /// SearchCallbackイベントにバックグラウンド取得通知処理を定義しておいてください。
        /// discover直前にこのオブジェクトが保持していた内部情報は消えます。
        /// </note>
        public bool Broadcast(string[] broadcastList, string userName, string contextName, bool immediatelyReport)
        {
            bool bRet = false;
            if (m_Log != null)
            {
                m_Log.Trace(m_HostIpAddr, "-> public bool Broadcast(string[] broadcastList, string userName, string contextName, bool immediatelyReport)");
                StringBuilder tmpStr = new StringBuilder("Snmp.Broadcast() broadcastList ");
                if (broadcastList == null)
                {
                    tmpStr.Append("null");
                }
                else
                {
                    tmpStr.Append("[");
                    foreach (string tmpBroadcastList_item in broadcastList)
                    {
                        if (tmpBroadcastList_item != null)
                        {
                            tmpStr.Append(tmpBroadcastList_item);
                        }
                        else
                        {
                            tmpStr.Append("null");
                        }

                        tmpStr.Append(", ");
                    }

                    tmpStr.Append("]");
                }

                m_Log.Debug(m_HostIpAddr, tmpStr.ToString());
                m_Log.Debug(m_HostIpAddr, "Snmp.Broadcast() userName " + (userName == null ? "null" : "[" + userName + "]"));
                m_Log.Debug(m_HostIpAddr, "Snmp.Broadcast() contextName " + (contextName == null ? "null" : "[" + contextName + "]"));
                m_Log.Debug(m_HostIpAddr, "Snmp.Broadcast() immediatelyReport [" + immediatelyReport.ToString() + "]");
            }

            // Validation mirrors the community overload: a null list, too many entries, a blank
            // entry or a missing callback each throw before any thread starts. userName and
            // contextName are not checked for null here.
            if (broadcastList == null)
            {
                SdkException e = new SdkException("Snmp.Broadcast() Paramater Error: broadcastList");
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.Broadcast() Paramater Error: broadcastList", e);
                }

                throw e;
            }

            if (broadcastList.Length > m_BroadCastAddressMaxNum)
            {
                SdkException e = new SdkException("Snmp.Broadcast() Paramater Error: broadcastList Over");
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.Broadcast() Paramater Error: broadcastList Over", e);
                }

                throw e;
            }

            foreach (var item in broadcastList)
            {
                if (item == null || string.IsNullOrEmpty(item.Trim()))
                {
                    if (m_Log != null)
                    {
                        m_Log.Fatal(m_HostIpAddr, "Snmp.Broadcast() Paramater Null: broadcastlist");
                    }

                    throw new SdkException("Snmp.Broadcast() Paramater Null: broadcastlist");
                }
            }

            if (immediatelyReport && this.SearchCallback == null)
            {
                SdkException e = new SdkException("Snmp.Broadcast() Callback Event Missing");
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.Broadcast() Callback Event Missing", e);
                }

                throw e;
            }

            this.ClearDeviceList();
            try
            {
                // Same flow as the community-based overload, with the SNMPv3 user and context
                // carried instead of a community.
                foreach (string broadcastItem in broadcastList)
                {
                    IPAddress.Parse(broadcastItem);
                    SnmpSendStateObject sso = new SnmpSendStateObject();
                    sso.IsVerison3 = true;
                    sso.UserName = userName;
                    sso.ContextName = contextName;
                    sso.ImmediatelyReport = immediatelyReport;
                    sso.BroadCastAddress = broadcastItem;
                    Thread thread = new Thread(this.BroadcastCore);
                    lock (m_ThreadLock)
                    {
                        m_RunningThreadCount++;
                        m_ThreadFlg = true;
                    }

                    thread.Start(sso);
                }

                bRet = true;
            }
            catch (FormatException e)
            {
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.Broadcast() Paramater Error: broadcastlist", e);
                }

                throw new SdkException("Snmp.Broadcast() Paramater Error: broadcastlist", e);
            }
            catch (Exception e)
            {
                // Unlike the community overload, the log line and the wrapping SdkException reuse
                // the inner exception's message instead of a fixed text.
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, e.Message, e);
                }

                throw new SdkException(e.Message, e);
            }
            finally
            {
                if (m_Log != null)
                {
                    m_Log.Trace(m_HostIpAddr, "<- public bool Broadcast(string[] broadcastList, string userName, string contextName, bool immediatelyReport)");
                }
            }

            return bRet;
        }

        /// <summary>
        /// Thin wrapper over the request layer. Any failure becomes an SdkException carrying only
        /// the message, so the inner stack is lost.
        /// </summary>
        public int SetOpenAPIEnableV1(string ipaddress, int port, int timeoutmillisecond,
           string communityname, string value, string oid)
        {
            SnmpRequestManager requestManager = new SnmpRequestManager();
            // The -1 is returned only if the request call returns without assigning it, which
            // cannot happen. On failure the method throws instead of returning -1.
            int result = -1;
            try
            {
                result = requestManager.SetOpenAPIEnable(ipaddress, port, timeoutmillisecond,
                       communityname, value, oid, SNMPVersionCode.V1);
            }
            catch (Exception ex)
            {
                throw new SdkException(ex.Message);
            }
            return result;
        }

        /// <summary>
        /// value is written by the request layer. It keeps the caller's value if the call throws
        /// first.
        /// </summary>
        public int GetOpenAPIEnableV1(string ipaddress, int port, int timeoutmillisecond,
           string communityname, string oid, ref int value)
        {
            SnmpRequestManager requestManager = new SnmpRequestManager();
            int result = -1;
            try
            {
                result = requestManager.GetOpenAPIEnable(ipaddress, port, timeoutmillisecond,
                    communityname, oid, ref value, SNMPVersionCode.V1);
            }
            catch (Exception ex)
            {
                throw new SdkException(ex.Message);
            }
            return result;
        }

        /// <summary>
        /// Same as SetOpenAPIEnableV1 but with SNMPVersionCode.V2. As in the V1 pair, nothing is
        /// logged on failure before the SdkException is thrown.
        /// </summary>
        public int SetOpenAPIEnableV2(string ipaddress, int port, int timeoutmillisecond,
           string communityname, string value, string oid)
        {
            SnmpRequestManager requestManager = new SnmpRequestManager();
            int result = -1;
            try
            {
                result = requestManager.SetOpenAPIEnable(ipaddress, port, timeoutmillisecond,
                       communityname, value, oid, SNMPVersionCode.V2);
            }
            catch (Exception ex)
            {
                throw new SdkException(ex.Message);
            }
            return result;
        }

        /// <summary>
        /// V2 counterpart of GetOpenAPIEnableV1. value is passed by ref to the request layer and
        /// keeps the caller's value if that call throws before writing it.
        /// </summary>
        public int GetOpenAPIEnableV2(string ipaddress, int port, int timeoutmillisecond,
           string communityname, string oid, ref int value)
        {
            SnmpRequestManager requestManager = new SnmpRequestManager();
            int result = -1;
            try
            {
                result = requestManager.GetOpenAPIEnable(ipaddress, port, timeoutmillisecond,
                    communityname, oid, ref value, SNMPVersionCode.V2);
            }
            catch (Exception ex)
            {
                throw new SdkException(ex.Message);
            }
            return result;
        }

        /// <summary>
        /// SNMPv3 set. The security level, algorithm and password strings are passed through as
        /// given, and no validation happens here.
        /// </summary>
        public int SetOpenAPIEnableV3(string ipaddress, int port, int timeoutmillisecond,
           string username, string contextname, string authenticationalgorithm,
           string authenticationpassword, string encryptionalgorithm, string privatepassword,
           string securitylevel, string value, string oid)
        {
            SnmpRequestManager requestManager = new SnmpRequestManager();
            int result = -1;
            try
            {
                result = requestManager.SetOpenAPIEnableV3(ipaddress, port, timeoutmillisecond, username,
                    contextname, authenticationalgorithm, authenticationpassword, encryptionalgorithm,
                    privatepassword, securitylevel, value, oid);
            }
            catch (Exception ex)
            {
                // The fatal line is tagged with the target address rather than m_HostIpAddr. Only
                // the message is carried into the new SdkException, so the inner exception and its
                // stack are not attached.
                SdkException sdkEx = new SdkException(ex.Message);
                if (m_Log != null)
                {
                    m_Log.Fatal(ipaddress, sdkEx.Message, sdkEx);
                }

                throw sdkEx;
            }
            return result;
        }

        /// <summary>
        /// Same pattern as SetOpenAPIEnableV3 for reading. value is passed by ref, and the security
        /// level, algorithm and password strings go to the request layer unchecked.
        /// </summary>
        public int GetOpenAPIEnableV3(string ipaddress, int port, int timeoutmillisecond,
           string username, string contextname, string authenticationalgorithm,
           string authenticationpassword, string encryptionalgorithm, string privatepassword,
           string securitylevel, string oid, ref int value)
        {
            SnmpRequestManager requestManager = new SnmpRequestManager();
            int result = -1;
            try
            {
                result = requestManager.GetOpenAPIEnableV3(ipaddress, port, timeoutmillisecond, username,
                contextname, authenticationalgorithm, authenticationpassword, encryptionalgorithm,
                privatepassword, securitylevel, oid, ref value);
            }
            catch (Exception ex)
            {
                SdkException sdkEx = new SdkException(ex.Message);
                if (m_Log != null)
                {
                    m_Log.Fatal(ipaddress, sdkEx.Message, sdkEx);
                }

                throw sdkEx;
            }
            return result;
        }

        /// <summary>
        /// Probes one address by reading its MAC address over SNMPv1/v2c. It returns null for a
        /// blank address or when no MAC comes back. A null address or community, or an unparseable
        /// address, throws.
        /// </summary>
        public DeviceNetDescription PingExistDevice(string address, string community)
        {
            if (m_Log != null)
            {
                m_Log.Trace(m_HostIpAddr, "-> public DeviceNetDescription PingExistDevice(string address, string community)");
                m_Log.Debug(m_HostIpAddr, "Snmp.PingExistDevice() address " + (address == null ? "null" : "[" + address + "]"));
                m_Log.Debug(m_HostIpAddr, "Snmp.PingExistDevice() community " + (community == null ? "null" : "[" + community + "]"));
            }

            if (address == null)
            {
                SdkException e = new SdkException("Snmp.PingExistDevice() Paramater Error: address");
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.PingExistDevice() Paramater Error: address", e);
                }

                throw e;
            }

            // A blank address is treated as "no device" rather than as an error.
            if (string.IsNullOrEmpty(address.Trim()))
            {
                return null;
            }

            IPAddress addressIp;
            // TryParse is used only to validate. The parsed value is discarded, and the address
            // string is parsed again when the request is made.
            if (!IPAddress.TryParse(address, out addressIp))
            {
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.PingExistDevice() Paramater Error: address");
                }

                throw new SdkException("Snmp.PingExistDevice() Paramater Error: address");
            }

            // The community is checked only after the address checks, so a blank address returns
            // null even when the community is null.
            if (community == null)
            {
                SdkException e = new SdkException("Snmp.PingExistDevice() Paramater Error: community");
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.PingExistDevice() Paramater Error: community", e);
                }

                throw e;
            }

            // The result ends up non-null only when a MAC comes back. In that case it holds the
            // caller's address string as given and the unformatted MAC.
            DeviceNetDescription deviceInfo = null;
            try
            {
                // Only the timeout, community, version and port are set on this receive state. No
                // retry count or broadcast settings are applied to a single probe.
                SnmpReceiveStateObject receiveSSO = new SnmpReceiveStateObject();
                receiveSSO.SessionTimeout = m_SessionTime;
                receiveSSO.CommunityName = community;
                receiveSSO.IsVerison3 = false;
                receiveSSO.PortNo = m_Port;
                deviceInfo = new DeviceNetDescription();
                deviceInfo.IPAddress = address;
                SnmpRequestManager requestManager = new SnmpRequestManager();
                deviceInfo.MacAddress = requestManager.GetMacAddress(IPAddress.Parse(deviceInfo.IPAddress), receiveSSO);
                if (string.IsNullOrEmpty(deviceInfo.MacAddress))
                {
                    deviceInfo = null;
                }
            }
            catch (SdkException)
            {
                // An SdkException from the request layer passes through unchanged and unlogged.
                // Any other exception is logged and wrapped below.
                throw;
            }
            catch (Exception ex)
            {
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.PingExistDevice() catch Exception", ex);
                }

                throw new SdkException("Snmp.PingExistDevice() catch Exception", ex);
            }
            finally
            {
                if (m_Log != null)
                {
                    m_Log.Trace(m_HostIpAddr, "<- public DeviceNetDescription PingExistDevice(string address, string community)");
                }
            }

            return deviceInfo;
        }

        /// <summary>
        /// SNMPv3 variant of the probe. The user and context names must be non-null, while empty
        /// strings are allowed.
        /// </summary>
        public DeviceNetDescription PingExistDevice(string address, string userName, string contextName)
        {
            if (m_Log != null)
            {
                m_Log.Trace(m_HostIpAddr, "-> public DeviceNetDescription PingExistDevice(string address, string userName, string contextName)");
                m_Log.Debug(m_HostIpAddr, "Snmp.PingExistDevice() address " + (address == null ? "null" : "[" + address + "]"));
                m_Log.Debug(m_HostIpAddr, "Snmp.PingExistDevice() userName " + (userName == null ? "null" : "[" + userName + "]"));
                m_Log.Debug(m_HostIpAddr, "Snmp.PingExistDevice() contextName " + (contextName == null ? "null" : "[" + contextName + "]"));
            }

            if (address == null)
            {
                SdkException e = new SdkException("Snmp.PingExistDevice() Paramater Error: address");
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.PingExistDevice() Paramater Error: address", e);
                }

                throw e;
            }

            if (string.IsNullOrEmpty(address.Trim()))
            {
                return null;
            }

            IPAddress addressIp;
            if (!IPAddress.TryParse(address, out addressIp))
            {
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.PingExistDevice() Paramater Error: address");
                }

                throw new SdkException("Snmp.PingExistDevice() Paramater Error: address");
            }

            // The name checks come after the address checks, so a blank address returns null even
            // when userName or contextName is null.
            if (userName == null)
            {
                SdkException e = new SdkException("Snmp.PingExistDevice() Paramater Error: userName");
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.PingExistDevice() Paramater Error: userName", e);
                }

                throw e;
            }

            if (contextName == null)
            {
                SdkException e = new SdkException("Snmp.PingExistDevice() Paramater Error: contextName");
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.PingExistDevice() Paramater Error: contextName", e);
                }

                throw e;
            }

            DeviceNetDescription deviceInfo = null;
            try
            {
                SnmpReceiveStateObject receiveSSO = new SnmpReceiveStateObject();
                receiveSSO.SessionTimeout = m_SessionTime;
                receiveSSO.ContextName = contextName;
                receiveSSO.UserName = userName;
                receiveSSO.IsVerison3 = true;
                receiveSSO.PortNo = m_Port;
                deviceInfo = new DeviceNetDescription();
                deviceInfo.IPAddress = address;
                SnmpRequestManager requestManager = new SnmpRequestManager();
                deviceInfo.MacAddress = requestManager.GetMacAddress(IPAddress.Parse(address), receiveSSO);
                if (string.IsNullOrEmpty(deviceInfo.MacAddress))
                {
                    deviceInfo = null;
                }
            }
            catch (SdkException)
            {
                throw;
            }
            catch (Exception ex)
            {
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.PingExistDevice() catch Exception", ex);
                }

                throw new SdkException("Snmp.PingExistDevice() catch Exception", ex);
            }
            finally
            {
                if (m_Log != null)
                {
                    m_Log.Trace(m_HostIpAddr, "<- public DeviceNetDescription PingExistDevice(string address, string userName, string contextName)");
                }
            }

            return deviceInfo;
        }

        /// <summary>
        /// Reads one OID over SNMPv1/v2c and returns it as a string. The port is not set on this
        /// request, unlike the device probe.
        /// </summary>
        public string PingCheckOids(string address, string community, string oid)
        {
            if (m_Log != null)
            {
                m_Log.Trace(m_HostIpAddr, "-> public string PingCheckOids(string address, string community,string oid)");
                m_Log.Debug(m_HostIpAddr, "Snmp.PingCheckOids() address " + (address == null ? "null" : "[" + address + "]"));
                m_Log.Debug(m_HostIpAddr, "Snmp.PingCheckOids() community " + (community == null ? "null" : "[" + community + "]"));
                m_Log.Debug(m_HostIpAddr, "Snmp.PingCheckOids() oid " + (oid == null ? "null" : "[" + oid + "]"));
            }

            if (address == null)
            {
                SdkException e = new SdkException("Snmp.PingCheckOids() Paramater Error: address");
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.PingCheckOids() Paramater Error: address", e);
                }

                throw e;
            }

            if (string.IsNullOrEmpty(address.Trim()))
            {
                return null;
            }

            IPAddress addressIp;
            if (!IPAddress.TryParse(address, out addressIp))
            {
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.PingCheckOids() Paramater Error: address");
                }

                throw new SdkException("Snmp.PingCheckOids() Paramater Error: address");
            }

            if (community == null)
            {
                SdkException e = new SdkException("Snmp.PingCheckOids() Paramater Error: community");
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.PingCheckOids() Paramater Error: community", e);
                }

                throw e;
            }

            if (oid == null)
            {
                SdkException e = new SdkException("Snmp.PingCheckOids() Paramater Error: oid");
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.PingCheckOids() Paramater Error: oid", e);
                }

                throw e;
            }

            // Stays null only on paths that throw. Otherwise it holds the request layer's result,
            // which is dot-formatted when the OID is the MAC OID.
            string retValue = null;
            try
            {
                // Normalises a trailing dot so "x.y." and "x.y" compare equal below. An empty oid
                // makes Substring(-1) throw ArgumentOutOfRangeException, which the general catch
                // wraps in an SdkException.
                if (oid.Substring(oid.Length - 1).Equals("."))
                {
                    oid = oid.Remove(oid.Length - 1, 1);
                }

                SnmpReceiveStateObject receiveSSO = new SnmpReceiveStateObject();
                receiveSSO.SessionTimeout = m_SessionTime;
                receiveSSO.CommunityName = community;
                receiveSSO.IsVerison3 = false;
                SnmpRequestManager requestManager = new SnmpRequestManager();
                // Only this exact OID, after the trailing dot is removed, goes through the
                // MAC-address request and its dotted formatting. Every other OID is read as a
                // plain value.
                if (oid == "1.3.6.1.2.1.2.2.1.6")
                {
                    retValue = requestManager.GetMacAddress(IPAddress.Parse(address), receiveSSO);
                    // This is the only place where GetMacAddress's result is reformatted.
                    // PingExistDevice and discovery store the MAC exactly as the request layer
                    // returns it.
                    retValue = FormatMacAddress(retValue);
                }
                else
                {
                    retValue = requestManager.GetOidValue(IPAddress.Parse(address), receiveSSO, oid);
                }
            }
            catch (SdkException)
            {
                throw;
            }
            catch (Exception ex)
            {
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.PingCheckOids() catch Exception", ex);
                }

                throw new SdkException("Snmp.PingCheckOids() catch Exception", ex);
            }
            finally
            {
                if (m_Log != null)
                {
                    m_Log.Trace(m_HostIpAddr, "<- public string PingCheckOids(string address, string community, string oid)");
                }
            }

            return retValue;
        }

        /// <summary>
        /// Splits a MAC string into dot-separated pairs of characters; null, empty or
        /// whitespace-only input is returned unchanged. For example, "0a1b2c3d4e5f" becomes
        /// "0a.1b.2c.3d.4e.5f".
        /// </summary>
        private string FormatMacAddress(string macAddress)
        {
            if (macAddress != null && macAddress.Trim() != string.Empty)
            {
                StringBuilder pingResponsMacAddress = new StringBuilder();
                bool inserted = false;
                //make mac address to perform when number of bytes not even
                if (macAddress.Length % 2 != 0)
                {
                    macAddress = macAddress + "$";
                    inserted = true;
                }

                // The loop takes two characters at a time and relies on the even length ensured
                // above. With an odd length, the last Substring(i, 2) would run past the end.
                for (int i = 0; i < macAddress.Length; i += 2)
                {
                    pingResponsMacAddress.Append(macAddress.Substring(i, 2));
                    pingResponsMacAddress.Append(".");
                }

                //removed '$' from mac address.
                if (inserted)
                {
                    // Drops the trailing "." and the padding '$'. For example, "abc" is padded to
                    // "abc$", built as "ab.c$.", and returned as "ab.c".
                    macAddress = pingResponsMacAddress.ToString(0, pingResponsMacAddress.Length-2);
                }
                else
                {
                    // Even length: only the trailing "." is dropped.
                    macAddress = pingResponsMacAddress.ToString(0, pingResponsMacAddress.Length - 1);
                }
            }

            return macAddress;
        }

        /// <summary>
        /// SNMPv3 form of PingCheckOids. userName, contextName and oid must be non-null, and a
        /// blank address returns null first. The same trailing-dot removal and MAC-OID special case
        /// apply, and the port is again not set on the receive state.
        /// </summary>
        public string PingCheckOids(string address, string userName, string contextName, string oid)
        {
            if (m_Log != null)
            {
                m_Log.Trace(m_HostIpAddr, "-> public string PingCheckOids(string address,  string userName, string contextName, string oid)");
                m_Log.Debug(m_HostIpAddr, "Snmp.PingCheckOids() address " + (address == null ? "null" : "[" + address + "]"));
                m_Log.Debug(m_HostIpAddr, "Snmp.PingCheckOids() userName " + (userName == null ? "null" : "[" + userName + "]"));
                m_Log.Debug(m_HostIpAddr, "Snmp.PingCheckOids() contextName " + (contextName == null ? "null" : "[" + contextName + "]"));
                m_Log.Debug(m_HostIpAddr, "Snmp.PingCheckOids() oid " + (oid == null ? "null" : "[" + oid + "]"));
            }

            if (address == null)
            {
                SdkException e = new SdkException("Snmp.PingCheckOids() Paramater Error: address");
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.PingCheckOids() Paramater Error: address", e);
                }

                throw e;
            }

            if (string.IsNullOrEmpty(address.Trim()))
            {
                return null;
            }

            IPAddress addressIp;
            if (!IPAddress.TryParse(address, out addressIp))
            {
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.PingCheckOids() Paramater Error: address");
                }

                throw new SdkException("Snmp.PingCheckOids() Paramater Error: address");
            }

            if (userName == null)
            {
                SdkException e = new SdkException("Snmp.PingCheckOids() Paramater Error: userName");
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.PingCheckOids() Paramater Error: userName", e);
                }

                throw e;
            }

            if (contextName == null)
            {
                SdkException e = new SdkException("Snmp.PingCheckOids() Paramater Error: contextName");
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.PingCheckOids() Paramater Error: contextName", e);
                }

                throw e;
            }

            if (oid == null)
            {
                SdkException e = new SdkException("Snmp.PingCheckOids() Paramater Error: oid");
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.PingCheckOids() Paramater Error: oid", e);
                }

                throw e;
            }

            string retValue = null;
            try
            {
                if (oid.Substring(oid.Length - 1).Equals("."))
                {
                    oid = oid.Remove(oid.Length - 1, 1);
                }

                SnmpReceiveStateObject receiveSSO = new SnmpReceiveStateObject();
                receiveSSO.SessionTimeout = m_SessionTime;
                receiveSSO.UserName = userName;
                receiveSSO.ContextName = contextName;
                receiveSSO.IsVerison3 = true;
                SnmpRequestManager requestManager = new SnmpRequestManager();
                if (oid == "1.3.6.1.2.1.2.2.1.6")
                {
                    retValue = requestManager.GetMacAddress(IPAddress.Parse(address), receiveSSO);
                    retValue = FormatMacAddress(retValue);
                }
                else
                {
                    retValue = requestManager.GetOidValue(IPAddress.Parse(address), receiveSSO, oid);
                }
            }
            catch (SdkException)
            {
                throw;
            }
            catch (Exception ex)
            {
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.PingCheckOids() catch Exception", ex);
                }

                throw new SdkException("Snmp.PingCheckOids() catch Exception", ex);
            }
            finally
            {
                if (m_Log != null)
                {
                    m_Log.Trace(m_HostIpAddr, "<- public string PingCheckOids(string address, string community, string oid)");
                }
            }

            return retValue;
        }

        /// <summary>
        /// valueType is discarded. Use the ref overload when the caller needs the SNMP value type.
        /// </summary>
        public byte[] PingCheckOidsRaw(string address, string community, string oid)
        {
            byte dummyValueType = 0;
            return PingCheckOidsRaw(address, community, oid, ref dummyValueType);
        }

        /// <summary>
        /// SNMPv3 counterpart of the overload above. The value type written by the request layer is
        /// dropped in the same way.
        /// </summary>
        public byte[] PingCheckOidsRaw(string address, string userName, string contextName, string oid)
        {
            byte dummyValueType = 0;
            return PingCheckOidsRaw(address, userName, contextName, oid, ref dummyValueType);
        }

        /// <summary>
        /// Returns raw bytes instead of a string, so the MAC OID gets no dot formatting on this
        /// path. valueType keeps the caller's value when validation throws or when a blank address
        /// returns null early.
        /// </summary>
        public byte[] PingCheckOidsRaw(string address, string userName, string contextName, string oid, ref byte valueType)
        {
            if (m_Log != null)
            {
                m_Log.Trace(m_HostIpAddr, "-> public string PingCheckOidsRaw(string address, string community,string oid)");
                m_Log.Debug(m_HostIpAddr, "Snmp.PingCheckOidsRaw() address " + (address == null ? "null" : "[" + address + "]"));
                m_Log.Debug(m_HostIpAddr, "Snmp.PingCheckOidsRaw() userName " + (userName == null ? "null" : "[" + userName + "]"));
                m_Log.Debug(m_HostIpAddr, "Snmp.PingCheckOidsRaw() contextName " + (contextName == null ? "null" : "[" + contextName + "]"));
                m_Log.Debug(m_HostIpAddr, "Snmp.PingCheckOidsRaw() oid " + (oid == null ? "null" : "[" + oid + "]"));
            }

            if (address == null)
            {
                SdkException e = new SdkException("Snmp.PingCheckOidsRaw() Paramater Error: address");
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.PingCheckOidsRaw() Paramater Error: address", e);
                }

                throw e;
            }

            if (string.IsNullOrEmpty(address.Trim()))
            {
                return null;
            }

            IPAddress addressIp;
            if (!IPAddress.TryParse(address, out addressIp))
            {
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.PingCheckOidsRaw() Paramater Error: address");
                }

                throw new SdkException("Snmp.PingCheckOidsRaw() Paramater Error: address");
            }

            if (userName == null)
            {
                SdkException e = new SdkException("Snmp.PingCheckOids() Paramater Error: userName");
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.PingCheckOids() Paramater Error: userName", e);
                }

                throw e;
            }

            if (contextName == null)
            {
                SdkException e = new SdkException("Snmp.PingCheckOids() Paramater Error: contextName");
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.PingCheckOids() Paramater Error: contextName", e);
                }

                throw e;
            }

            if (oid == null)
            {
                SdkException e = new SdkException("Snmp.PingCheckOidsRaw() Paramater Error: oid");
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.PingCheckOidsRaw() Paramater Error: oid", e);
                }

                throw e;
            }

            byte[] retRawValue = null;
            try
            {
                if (oid.Substring(oid.Length - 1).Equals("."))
                {
                    oid = oid.Remove(oid.Length - 1, 1);
                }

                // As in PingCheckOids, only the timeout, credentials and version are set here, and
                // the port field is not copied in.
                SnmpReceiveStateObject receiveSSO = new SnmpReceiveStateObject();
                receiveSSO.SessionTimeout = m_SessionTime;
                receiveSSO.UserName = userName;
                receiveSSO.ContextName = contextName;
                receiveSSO.IsVerison3 = true;
                SnmpRequestManager requestManager = new SnmpRequestManager();
                // This OID returns the raw MAC bytes through GetMacAddressRAW. All other OIDs go
                // through GetOidRAW, and both paths report the value type through valueType.
                if (oid == "1.3.6.1.2.1.2.2.1.6")
                {
                    retRawValue = requestManager.GetMacAddressRAW(IPAddress.Parse(address), receiveSSO, ref valueType);
                }
                else
                {
                    retRawValue = requestManager.GetOidRAW(IPAddress.Parse(address), receiveSSO, oid, ref valueType);
                }
            }
            catch (SdkException)
            {
                throw;
            }
            catch (Exception ex)
            {
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.PingCheckOidsRaw() catch Exception", ex);
                }

                throw new SdkException("Snmp.PingCheckOidsRaw() catch Exception", ex);
            }
            finally
            {
                if (m_Log != null)
                {
                    m_Log.Trace(m_HostIpAddr, "<- public string PingCheckOidsRaw(string address, string community, string oid)");
                }
            }

            return retRawValue;
        }

        /// <summary>
        /// Community form of the raw read. Checks run in the order address, community, oid, and a
        /// blank address returns null before the community and oid checks.
        /// </summary>
        public byte[] PingCheckOidsRaw(string address, string community, string oid, ref byte valueType)
        {
            if (m_Log != null)
            {
                m_Log.Trace(m_HostIpAddr, "-> public string PingCheckOidsRaw(string address, string community,string oid)");
                m_Log.Debug(m_HostIpAddr, "Snmp.PingCheckOidsRaw() address " + (address == null ? "null" : "[" + address + "]"));
                m_Log.Debug(m_HostIpAddr, "Snmp.PingCheckOidsRaw() community " + (community == null ? "null" : "[" + community + "]"));
                m_Log.Debug(m_HostIpAddr, "Snmp.PingCheckOidsRaw() oid " + (oid == null ? "null" : "[" + oid + "]"));
            }

            if (address == null)
            {
                SdkException e = new SdkException("Snmp.PingCheckOidsRaw() Paramater Error: address");
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.PingCheckOidsRaw() Paramater Error: address", e);
                }

                throw e;
            }

            if (string.IsNullOrEmpty(address.Trim()))
            {
                return null;
            }

            IPAddress addressIp;
            if (!IPAddress.TryParse(address, out addressIp))
            {
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.PingCheckOidsRaw() Paramater Error: address");
                }

                throw new SdkException("Snmp.PingCheckOidsRaw() Paramater Error: address");
            }

            if (community == null)
            {
                SdkException e = new SdkException("Snmp.PingCheckOidsRaw() Paramater Error: community");
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.PingCheckOidsRaw() Paramater Error: community", e);
                }

                throw e;
            }

            if (oid == null)
            {
                SdkException e = new SdkException("Snmp.PingCheckOidsRaw() Paramater Error: oid");
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.PingCheckOidsRaw() Paramater Error: oid", e);
                }

                throw e;
            }

            byte[] retRawValue = null;
            try
            {
                if (oid.Substring(oid.Length - 1).Equals("."))
                {
                    oid = oid.Remove(oid.Length - 1, 1);
                }

                // Built the same way as the SNMPv3 raw read, except that a community replaces the
                // user and context names, and IsVerison3 is false.
                SnmpReceiveStateObject receiveSSO = new SnmpReceiveStateObject();
                receiveSSO.SessionTimeout = m_SessionTime;
                receiveSSO.CommunityName = community;
                receiveSSO.IsVerison3 = false;
                SnmpRequestManager requestManager = new SnmpRequestManager();
                if (oid == "1.3.6.1.2.1.2.2.1.6")
                {
                    retRawValue = requestManager.GetMacAddressRAW(IPAddress.Parse(address), receiveSSO, ref valueType);
                }
                else
                {
                    retRawValue = requestManager.GetOidRAW(IPAddress.Parse(address), receiveSSO, oid, ref valueType);
                }
            }
            catch (SdkException)
            {
                throw;
            }
            catch (Exception ex)
            {
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.PingCheckOidsRaw() catch Exception", ex);
                }

                throw new SdkException("Snmp.PingCheckOidsRaw() catch Exception", ex);
            }
            finally
            {
                if (m_Log != null)
                {
                    m_Log.Trace(m_HostIpAddr, "<- public string PingCheckOidsRaw(string address, string community, string oid)");
                }
            }

            return retRawValue;
        }
    }
}
