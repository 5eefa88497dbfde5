/*
 * Runs a device search through the SDK search manager, blocks the calling thread until the search
 * ends, and then hands back the addresses it found. SearchDevice turns an MFPSearchSetting into
 * the SDK's SearchDeviceSetting, starts the search, and polls once a second. Meanwhile
 * OnEventSearchDevice, subscribed in the constructor, appends each reported device to the shared
 * IP and MAC lists and sets m_FinishFLG when the SDK reports the end. The loop stops on that flag
 * or after a long stretch with no new device. The finalizer removes the event subscription.
 */
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.SearchDeviceSettingNS;
using DRADEVIO.SortManagerApSetup.DataModels;
using System;
using System.Collections;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace DRADEVIO.SortManagerApSetup.Control {
    public class SearchDeviceManager {
        /// <summary>
        /// False only while a SearchDevice call is waiting for results; the end event sets it back
        /// to true, and it starts true so an idle instance reads as finished.
        /// </summary>
        private bool m_FinishFLG;

        /// <summary>
        /// The event handler fills the IP and MAC lists in step, so the entries at the same index
        /// in each list belong to the same device.
        /// </summary>
        private ArrayList m_IpAddress;

        private ArrayList m_MacAddress;

        private DRADEVIO.OpenAPISDK.SequenceCommonLibrary.SearchDeviceManager m_SearchDeviceMain;

        /// <summary>
        /// Subscribes to the SDK event once per instance; each search on this instance collects
        /// its results into a fresh pair of lists.
        /// </summary>
        public SearchDeviceManager() {
            m_SearchDeviceMain = new DRADEVIO.OpenAPISDK.SequenceCommonLibrary.SearchDeviceManager();
            m_SearchDeviceMain.EventSearchDevice += OnEventSearchDevice;
            m_FinishFLG = true;
            m_IpAddress = new ArrayList();
            m_MacAddress = new ArrayList();
        }

        /// <summary>
        /// Removes the subscription made in the constructor when this instance is finalized.
        /// </summary>
        ~SearchDeviceManager() {
            m_SearchDeviceMain.EventSearchDevice -= OnEventSearchDevice;
        }

        /// <summary>
        /// An event with EndFlg set ends the wait in SearchDevice; any other event carries one
        /// device, whose IP and MAC are appended as a pair. Any exception while recording, such as
        /// one from a null SearchDeviceInfo, is discarded, so that event's device is dropped and
        /// nothing is thrown back to the SDK.
        /// </summary>
        private void OnEventSearchDevice(object sender, SearchDeviceEventArgs e) {

            try {
                if (e.EndFlg) {
                    m_FinishFLG = true;
                } else {
                    m_IpAddress.Add(e.SearchDeviceInfo.IPAddress);
                    m_MacAddress.Add(e.SearchDeviceInfo.MacAddress);
                }
            }
            catch {}
        }

        /// <summary>
        /// Returns true with the found lists assigned to ipAddress and macAddress. Returns false if
        /// building the settings, starting the search or polling throws, and in that case the
        /// caller's lists are left as they were. startIP and endIP are read only for an SNMP search
        /// without broadcast, and a null or unparsable startIP there makes Trim or IPAddress.Parse
        /// throw, so the call returns false.
        /// </summary>
        public bool SearchDevice(MFPSearchSetting searchSetting, string startIP, string endIP, ref ArrayList ipAddress, ref ArrayList macAddress) {

            // New lists on every call mean lists handed out by an earlier call are not appended
            // to. m_FinishFLG is cleared before the search starts so that an end event arriving
            // during the call is not overwritten by a later reset.
            m_IpAddress = new ArrayList();
            m_MacAddress = new ArrayList();
            m_FinishFLG = false;
            try {
                SearchDeviceSetting searchDeviceSetting = new SearchDeviceSetting();
                // UPnP is sent as protocol 1 and SNMP as protocol 2, and only the sub-setting for
                // the chosen protocol is assigned here. A null SearchTarget, Community, UserName
                // or ContextName on the branch taken makes Trim throw, so the call returns false.
                if (searchSetting.IsUpnp) {
                    searchDeviceSetting.Protocol = 1;
                    searchDeviceSetting.UpnpSetting = new UpnpSetting();
                    searchDeviceSetting.UpnpSetting.IsSearchTargetDefault = searchSetting.IsSearchTargetDefault;
                    searchDeviceSetting.UpnpSetting.SearchTarget = searchSetting.SearchTarget.Trim();
                    searchDeviceSetting.UpnpSetting.Timeout = searchSetting.Timeout;
                    searchDeviceSetting.UpnpSetting.Ttl = searchSetting.Ttl;
                    searchDeviceSetting.UpnpSetting.IsIPv6 = searchSetting.IsUpnpIPv6;
                    searchDeviceSetting.UpnpSetting.IsSiteLocal = searchSetting.IsUpnpSiteLocal;
                } else {
                    searchDeviceSetting.Protocol = 2;
                    searchDeviceSetting.SnmpSetting = new SnmpSetting();
                    searchDeviceSetting.SnmpSetting.Port = searchSetting.Port;
                    searchDeviceSetting.SnmpSetting.RetryCount = searchSetting.RetryCount;
                    searchDeviceSetting.SnmpSetting.SessionTime = searchSetting.SessionTime;
                    // SnmpVerison 1 carries the community string; otherwise SnmpVerison 2 is sent
                    // with the Verison3Setting user and context names.
                    if (searchSetting.IsVerison1) {
                        searchDeviceSetting.SnmpSetting.SnmpVerison = 1;
                        searchDeviceSetting.SnmpSetting.Verison1Setting = new Verison1Setting();
                        searchDeviceSetting.SnmpSetting.Verison1Setting.Community = searchSetting.Community.Trim();
                    } else {
                        searchDeviceSetting.SnmpSetting.SnmpVerison = 2;
                        searchDeviceSetting.SnmpSetting.Verison3Setting = new Verison3Setting();
                        searchDeviceSetting.SnmpSetting.Verison3Setting.UserName = searchSetting.UserName.Trim();
                        searchDeviceSetting.SnmpSetting.Verison3Setting.ContextName = searchSetting.ContextName.Trim();
                    }
                    if (searchSetting.IsBroadcastSearch) {
                        searchDeviceSetting.SnmpSetting.SearchType = 1;
                        searchDeviceSetting.SnmpSetting.BroadcastSetting = new BroadcastSetting();
                        searchDeviceSetting.SnmpSetting.BroadcastSetting.BroadCastTime = searchSetting.BroadCastTime;
                        searchDeviceSetting.SnmpSetting.BroadcastSetting.BroadcastList = searchSetting.BroadCastList;
                    } else {
                        // Without broadcast, the address family of startIP picks the search type.
                        // An IPv6 start gives type 3 and sends only startIP. An IPv4 start gives
                        // type 2 with the range from startIP to endIP, and endIP is not parsed
                        // here.
                        if (IPAddress.Parse(startIP.Trim()).AddressFamily == AddressFamily.InterNetworkV6) {
                            searchDeviceSetting.SnmpSetting.SearchType = 3;
                            searchDeviceSetting.SnmpSetting.PingSettingIPv6 = new PingSettingIPv6();
                            searchDeviceSetting.SnmpSetting.PingSettingIPv6.IPAddress = startIP.Trim();
                        } else {
                            searchDeviceSetting.SnmpSetting.SearchType = 2;
                            searchDeviceSetting.SnmpSetting.PingSetting = new PingSetting();
                            searchDeviceSetting.SnmpSetting.PingSetting.StartIPAddress = startIP.Trim();
                            searchDeviceSetting.SnmpSetting.PingSetting.EndIPAddress = endIP.Trim();
                        }
                    }
                }
                // Results come back through OnEventSearchDevice while the loop below waits for the
                // end event.
                m_SearchDeviceMain.SearchDevice(searchDeviceSetting);
                // idlePolls counts one-second polls with no new device; lastDeviceCount is the device
                // count seen at the last change.
                int idlePolls = 0;
                int lastDeviceCount = 0;
                // Each pass sleeps one second and resets idlePolls whenever the device count has
                // changed. Both protocol branches stop once idlePolls * 1000 exceeds 1200000, that
                // is, after 1201 consecutive polls with no new device. For example, with devices
                // arriving at polls 3 and 5, idlePolls is 0 at poll 5 and reaches 1201 at poll
                // 1206. The end event stops the loop at the next check.
                while (!m_FinishFLG) {
                    Thread.Sleep(1000);
                    if (lastDeviceCount != m_IpAddress.Count) {
                        idlePolls = 0;
                        lastDeviceCount = m_IpAddress.Count;
                    } else {
                        idlePolls++;
                    }
                    if (searchSetting.IsUpnp) {
                        if (idlePolls * 1000 <= 1200000) {
                            continue;
                        }
                        break;
                    }
                    if (idlePolls * 1000 > 1200000) {
                        break;
                    }
                }
                // Returns true whether the loop ended on the end event or on the idle limit, so a
                // search that never reports its end still yields the devices found up to that
                // point.
                ipAddress = m_IpAddress;
                macAddress = m_MacAddress;
                return true;
            }
            catch {
                return false;
            }
        }
    }
}
