/*
 * Runs one device search at a time in the background. The search is either a UPnP search (IPv4 or
 * IPv6) or an SNMP search, which can broadcast, scan an IPv4 address range, or probe a single IPv6
 * address. Search checks the settings, raises the running flag and queues one worker method on the
 * thread pool, then returns at once. The worker reports each device it finds through
 * EventSearchDevice with EndFlg false. From its finally block it clears the running flag and
 * raises one last event with EndFlg true. The two boolean fields are the only state shared between
 * callers and the worker: SearchCancel sets the cancel flag, which the workers poll, and
 * IsSearchRunning reads the running flag.
 */
using DRADEVIO.OpenAPISDK.BaseLayer.Discovery;
using DRADEVIO.OpenAPISDK.BaseLayer.DataModels;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using System;
using System.Diagnostics;
using System.Threading;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF;
using System.Net;
using System.Net.Sockets;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary
{
    internal class SearchDevice
    {
        /// <summary>
        /// True from the moment Search accepts a request until the queued worker's finally block
        /// runs, and while it is true Search refuses new requests with error code "1". Search also
        /// clears it itself whenever no worker got queued.
        /// </summary>
        private Boolean m_ThreadFlg;
        /// <summary>
        /// Set by SearchCancel and reset to false by every accepted Search, so a cancel issued
        /// between searches is not carried into the next one. Workers only read it, mostly every
        /// 100 ms inside their wait or scan loops.
        /// </summary>
        private Boolean m_CancelFlg;

        #region Constructor
        public SearchDevice()
        {
            this.m_ThreadFlg = false;
            this.m_CancelFlg = false;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Reflects the running flag only. The flag turns false just before the final EndFlg event
        /// is raised, so a handler of that event already sees the search as finished.
        /// </summary>
        public Boolean IsSearchRunning()
        {
            return this.m_ThreadFlg;
        }

        /// <summary>
        /// Only raises a request. The worker notices it at its next 100 ms poll, or after the
        /// current ping or broadcast call returns, and still raises the EndFlg event afterwards.
        /// The single-address IPv6 ping workers never read the flag.
        /// </summary>
        public void SearchCancel()
        {
            this.m_CancelFlg = true;
        }

        #endregion

        #region IF public event SearchDeviceEventHandler EventSearchDevice;

        /// <summary>
        /// Raised by the workers and by SearchCallback: once per found device with SearchDeviceInfo
        /// filled and EndFlg false, and then once with EndFlg true and no device info.
        /// </summary>
        public event SearchDeviceEventHandler EventSearchDevice;

        #endregion

        #region Methods

        /// <summary>
        /// Returns ResultStatusInfo "1" when a worker has been queued. Otherwise it returns "2"
        /// with an Error.Code: "2" for a null setting, "1" when a search is already running, and
        /// "4" for an unknown Protocol, an SNMP SearchType outside 1 to 3, or a SnmpVerison other
        /// than 1 or 2. Missing IPv6 support and bad range addresses throw instead of returning a
        /// status.
        /// </summary>
        public IF.ResultStatusNS.ResultStatus Search(IF.SearchDeviceSettingNS.SearchDeviceSetting searchDeviceSetting)
        {
            IF.ResultStatusNS.ResultStatus resultData = new IF.ResultStatusNS.ResultStatus();

            if (searchDeviceSetting == null)
            {
                resultData.ResultStatusInfo = "2";
                resultData.Error = new IF.ResultStatusNS.Error();
                resultData.Error.Code = "2";
                return resultData;
            }

            // Checked before the flag is set, so a second call while a worker is active gets code
            // "1" and leaves the running search untouched.
            if (this.m_ThreadFlg)
            {
                resultData.ResultStatusInfo = "2";
                resultData.Error = new IF.ResultStatusNS.Error();
                resultData.Error.Code = "1";
                return resultData;
            }

            // The running flag goes up before any worker is queued. That way the worker's finally
            // block, which clears it, cannot run before the flag was set and then be overwritten.
            this.m_ThreadFlg = true;
            this.m_CancelFlg = false;

            // A search that fails here queues no thread, so the running flag is cleared again
            // before Search returns or throws.
            try
            {
            // Protocol 1 selects UPnP and 2 selects SNMP; any other value falls to the parameter
            // error in the default branch.
            switch (searchDeviceSetting.Protocol)
            {
                case 1:
                    // The IPv6 UPnP worker is only queued when the OS reports IPv6 support.
                    // Otherwise the exception leaves through the catch block, which clears the
                    // running flag before rethrowing.
                    if (searchDeviceSetting.UpnpSetting.IsIPv6)//IPv6
                    {
                        if (Socket.OSSupportsIPv6)//IPv6 Started
                        {
                            ThreadPool.QueueUserWorkItem(new WaitCallback(UpnpIPv6SearchThread), searchDeviceSetting.UpnpSetting);
                        }
                        else//Command error
                        {
                            throw new SDKLibraryException("IPv6 is not supported. ");

                        }
                    }
                    else//IPv4
                    {
                        ThreadPool.QueueUserWorkItem(new WaitCallback(UpnpSearchThread), searchDeviceSetting.UpnpSetting);
                    }
                    resultData.ResultStatusInfo = "1";
                    break;
                case 2:
                    // Both values are checked before either is used for dispatch, so each SNMP
                    // branch below either throws or queues exactly one worker. A SnmpVerison of 2
                    // picks the V3 worker variants, which read Verison3Setting instead of
                    // Verison1Setting.
                    if ((searchDeviceSetting.SnmpSetting.SearchType != 1 && searchDeviceSetting.SnmpSetting.SearchType != 2 && searchDeviceSetting.SnmpSetting.SearchType != 3)
                        || (searchDeviceSetting.SnmpSetting.SnmpVerison != 1 && searchDeviceSetting.SnmpSetting.SnmpVerison != 2))
                    {
                        resultData.ResultStatusInfo = "2";
                        resultData.Error = new IF.ResultStatusNS.Error();
                        resultData.Error.Code = "4"; //Parameter Error
                        // break leaves the switch with status "2", so the check after the try
                        // clears the running flag again.
                        break;
                    }
                    if (searchDeviceSetting.SnmpSetting.SearchType == 1)
                    {
                        if (searchDeviceSetting.SnmpSetting.SnmpVerison == 1)
                        {
                            ThreadPool.QueueUserWorkItem(new WaitCallback(BroadcastSearchV1Thread), searchDeviceSetting.SnmpSetting);
                        }
                        else if (searchDeviceSetting.SnmpSetting.SnmpVerison == 2)
                        {
                            ThreadPool.QueueUserWorkItem(new WaitCallback(BroadcastSearchV3Thread), searchDeviceSetting.SnmpSetting);
                        }
                    }
                    else if (searchDeviceSetting.SnmpSetting.SearchType == 2)
                    {
                        // The range scan walks IPv4 octets, so an IPv6 start or end address is
                        // rejected here. IPAddress.Parse also throws on a string that is no
                        // address at all. Either exception reaches the caller with the running
                        // flag cleared.
                        if (IPAddress.Parse(searchDeviceSetting.SnmpSetting.PingSetting.StartIPAddress).AddressFamily == AddressFamily.InterNetworkV6)
                        {
                            throw new SDKLibraryException("StartIPAddress Error");
                        }

                        if (IPAddress.Parse(searchDeviceSetting.SnmpSetting.PingSetting.EndIPAddress).AddressFamily == AddressFamily.InterNetworkV6)
                        {
                            throw new SDKLibraryException("EndIPAddress Error");
                        }

                        if (searchDeviceSetting.SnmpSetting.SnmpVerison == 1)
                        {
                            ThreadPool.QueueUserWorkItem(new WaitCallback(PingSearchV1Thread), searchDeviceSetting.SnmpSetting);
                        }
                        else if (searchDeviceSetting.SnmpSetting.SnmpVerison == 2)
                        {
                            ThreadPool.QueueUserWorkItem(new WaitCallback(PingSearchV3Thread), searchDeviceSetting.SnmpSetting);
                        }
                    }
                    else if (searchDeviceSetting.SnmpSetting.SearchType == 3)
                    {
                        if (IPAddress.Parse(searchDeviceSetting.SnmpSetting.PingSettingIPv6.IPAddress).AddressFamily != AddressFamily.InterNetworkV6)
                        {
                            new SDKLibraryException("IPAddress Error");
                        }

                        if (searchDeviceSetting.SnmpSetting.SnmpVerison == 1)
                        {
                            ThreadPool.QueueUserWorkItem(new WaitCallback(PingIPv6SearchV1Thread), searchDeviceSetting.SnmpSetting);
                        }
                        else if (searchDeviceSetting.SnmpSetting.SnmpVerison == 2)
                        {
                            ThreadPool.QueueUserWorkItem(new WaitCallback(PingIPv6SearchV3Thread), searchDeviceSetting.SnmpSetting);
                        }
                    }

                    // Set only once a worker was queued; the status check after the try relies on
                    // it to leave the running flag up for the worker to clear.
                    resultData.ResultStatusInfo = "1";
                    break;
                default:
                    resultData.ResultStatusInfo = "2";
                    resultData.Error = new IF.ResultStatusNS.Error();
                    resultData.Error.Code = "4"; //Parameter Error
                    break;
            }
            }
            catch
            {
                this.m_ThreadFlg = false;
                throw;
            }
            // Any status other than "1" means no worker exists to clear the flag. For example,
            // Protocol 3 returns code "4", and IsSearchRunning is false again right away.
            if (resultData.ResultStatusInfo != "1")
            {
                this.m_ThreadFlg = false;
            }
            return resultData;
        }


        //================================ Upnp Protocol ===================================

        //================================ Upnp IPv6 Protocol===============================
        //---------------------------------------------------------------------------------------

        /// <summary>
        /// Search Callback
        /// </summary>
        /// <param name="sender">Sender </param>
        /// <param name="e">Event Argument </param>
        ///------------------------------------------------------------------------------------
        /// <history>
        /// Created: Version 6.5 
        /// </history>
        ///------------------------------------------------------------------------------------
        public int SearchCallback(Object sender, cEventArgs_Search e)
        {
            // Turns a discovery callback from the Upnp or Snmp object into an EventSearchDevice
            // event with EndFlg false, copying only the IP and MAC address from e.deviceInfo. It
            // always returns 1.
            SearchDeviceEventArgs seEventArgs = new SearchDeviceEventArgs();
            seEventArgs.SearchDeviceInfo = new IF.SearchDeviceInfoNS.SearchDeviceInfo();
            seEventArgs.SearchDeviceInfo.IPAddress = e.deviceInfo.IPAddress;
            seEventArgs.SearchDeviceInfo.MacAddress = e.deviceInfo.MacAddress;
            seEventArgs.EndFlg = false;
            this.EventSearchDevice(this, seEventArgs);
            return 1;
        }


        /// <summary>
        /// Worker for an IPv4 UPnP search. After Upnp.Search is started with true as its last
        /// argument, this method waits by polling IsSearchRunning every 100 ms until the Upnp
        /// object reports it has stopped. Found devices reach SearchCallback through the
        /// subscription made below.
        /// </summary>
        protected virtual void UpnpSearchThread(Object state)
        {
            try
            {


                IF.SearchDeviceSettingNS.UpnpSetting upnpSetting = (IF.SearchDeviceSettingNS.UpnpSetting)state;


                Upnp upnp = new Upnp();
                //Setting SearchTarget
                if (!upnpSetting.IsSearchTargetDefault)
                {
                    upnp.SearchTarget = upnpSetting.SearchTarget;
                }
                upnp.SearchCallback += this.SearchCallback;

                // If Search returns false there is nothing to wait for, and control goes straight
                // to the finally block.
                if (upnp.Search(upnpSetting.Ttl, upnpSetting.Timeout, true))
                {
                    //Wait until Broadcast is finished
                    while (upnp.IsSearchRunning())
                    {
                        Thread.Sleep(100);
                        // Once cancel is requested, SearchCancel is called again on every 100 ms
                        // pass until the Upnp object reports it has stopped.
                        if (this.m_CancelFlg)
                        {
                            upnp.SearchCancel();
                        }
                    }
                }


            }
            finally
            {
                // There is no catch block here, so an exception from Upnp still passes through
                // this block first. The flag is cleared before the end event, so a handler
                // reacting to EndFlg true can start a new Search at once.
                this.m_ThreadFlg = false;

                //Notify finish
                SearchDeviceEventArgs seEventArgs = new SearchDeviceEventArgs();
                seEventArgs.EndFlg = true;
                this.EventSearchDevice(this, seEventArgs);
            }
        }


        /// <summary>
        /// Same flow as UpnpSearchThread but through Upnp.SearchV6, with IsSiteLocal copied from
        /// the setting before the search starts.
        /// </summary>
        protected virtual void UpnpIPv6SearchThread(Object state)
        {
            try
            {


                IF.SearchDeviceSettingNS.UpnpSetting upnpSetting = (IF.SearchDeviceSettingNS.UpnpSetting)state;


                Upnp upnp = new Upnp();
                //Enable/Disable range of multicast packets
                upnp.IsSiteLocal = upnpSetting.IsSiteLocal;
                //Setting SearchTarget
                if (!upnpSetting.IsSearchTargetDefault)
                {
                    upnp.SearchTarget = upnpSetting.SearchTarget;
                }

                upnp.SearchCallback += this.SearchCallback;

                if (upnp.SearchV6(upnpSetting.Ttl, upnpSetting.Timeout, true))
                {
                    //Wait until Broadcast is finished
                    while (upnp.IsSearchRunning())
                    {
                        Thread.Sleep(100);
                        if (this.m_CancelFlg)
                        {
                            upnp.SearchCancel();
                        }
                    }
                }


            }
            finally
            {
                this.m_ThreadFlg = false;

                //Notify finish
                SearchDeviceEventArgs seEventArgs = new SearchDeviceEventArgs();
                seEventArgs.EndFlg = true;
                this.EventSearchDevice(this, seEventArgs);
            }
        }


        //================================ Broadcast Search ===============================
        protected virtual void BroadcastSearchV1Thread(Object state)
        {
            // Worker for an SNMP version 1 broadcast search using the community string from
            // Verison1Setting. The Snmp object is sized from BroadCastTime and the number of
            // entries in BroadcastList.
            try
            {
                IF.SearchDeviceSettingNS.SnmpSetting snmpSetting = (IF.SearchDeviceSettingNS.SnmpSetting)state;

                Snmp snmp = new Snmp(snmpSetting.Port, snmpSetting.RetryCount, snmpSetting.BroadcastSetting.BroadCastTime, snmpSetting.BroadcastSetting.BroadcastList.Length, snmpSetting.SessionTime);
                snmp.SearchCallback += this.SearchCallback;

                // Set of ScopeId for only for IPv6
                if (snmpSetting.BroadcastSetting != null && snmpSetting.BroadcastSetting.ScopeIDForMacOS != null)
                {
                    // Both scope ID parts are handed to Snmp only when ScopeIDForMacOS is set; the
                    // numeric part is passed as its decimal string.
                    snmp.ScopeIdNum = snmpSetting.BroadcastSetting.ScopeIDForMacOS.NumericValue.ToString();
                    snmp.ScopeIdStr = snmpSetting.BroadcastSetting.ScopeIDForMacOS.StringValue;
                }

                // A successful Broadcast is followed by polling IsBroadcastRunning every 100 ms.
                // After a cancel, BroadcastCancel is called on each pass until the broadcast
                // stops.
                if (snmp.Broadcast(snmpSetting.BroadcastSetting.BroadcastList, snmpSetting.Verison1Setting.Community, true))
                {
                    //Wait until Broadcast is finished
                    while (snmp.IsBroadcastRunning())
                    {
                        Thread.Sleep(100);
                        if (this.m_CancelFlg)
                        {
                            snmp.BroadcastCancel();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are only written to Trace. The caller learns of a failure only
                // through the end event, which may follow few or no found-device events.
                Trace.WriteLine(ex.Message);
            }
            finally
            {
                this.m_ThreadFlg = false;

                //Notify finish
                SearchDeviceEventArgs seEventArgs = new SearchDeviceEventArgs();
                seEventArgs.EndFlg = true;
                this.EventSearchDevice(this, seEventArgs);
            }
        }
        /// <summary>
        /// Same as BroadcastSearchV1Thread, but the broadcast uses the version 3 user and context
        /// names.
        /// </summary>
        protected virtual void BroadcastSearchV3Thread(Object state)
        {
            try
            {
                IF.SearchDeviceSettingNS.SnmpSetting snmpSetting = (IF.SearchDeviceSettingNS.SnmpSetting)state;

                Snmp snmp = new Snmp(snmpSetting.Port, snmpSetting.RetryCount, snmpSetting.BroadcastSetting.BroadCastTime, snmpSetting.BroadcastSetting.BroadcastList.Length, snmpSetting.SessionTime);
                snmp.SearchCallback += this.SearchCallback;

                // Set ScopeId for only for IPv6
                if (snmpSetting.BroadcastSetting != null && snmpSetting.BroadcastSetting.ScopeIDForMacOS != null)
                {
                    // V2019.02 (Mar) : insert a check before set a string value for scope Id.
                    if (snmpSetting.BroadcastSetting.ScopeIDForMacOS.NumericValue > 0)
                    {
                        // Reached only for a numeric scope ID above zero. Unlike the V1 worker, a
                        // value of zero or below leaves ScopeIdNum unset by this method, while
                        // StringValue is still copied below.
                        snmp.ScopeIdNum = snmpSetting.BroadcastSetting.ScopeIDForMacOS.NumericValue.ToString();
                    }
                    

                    snmp.ScopeIdStr = snmpSetting.BroadcastSetting.ScopeIDForMacOS.StringValue;
                }

                if (snmp.Broadcast(snmpSetting.BroadcastSetting.BroadcastList, snmpSetting.Verison3Setting.UserName, snmpSetting.Verison3Setting.ContextName, true))
                {
                    //Wait until Broadcast is finished
                    while (snmp.IsBroadcastRunning())
                    {
                        Thread.Sleep(100);
                        if (this.m_CancelFlg)
                        {
                            snmp.BroadcastCancel();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message);
            }
            finally
            {
                this.m_ThreadFlg = false;

                //Notify finish
                SearchDeviceEventArgs seEventArgs = new SearchDeviceEventArgs();
                seEventArgs.EndFlg = true;
                this.EventSearchDevice(this, seEventArgs);
            }
        }

        //=============================== Ping Search ==================================
        protected virtual void PingSearchV1Thread(Object state)
        {
            // Probes every IPv4 address from StartIPAddress to EndIPAddress in order, one
            // PingExistDevice call per address, and raises a found-device event for each non-null
            // reply. The Snmp object gets 0 and 1 where the broadcast workers pass the broadcast
            // time and list length.
            try
            {
                IF.SearchDeviceSettingNS.SnmpSetting snmpSetting = (IF.SearchDeviceSettingNS.SnmpSetting)state;

                Snmp snmp = new Snmp(snmpSetting.Port, snmpSetting.RetryCount, 0, 1, snmpSetting.SessionTime);
                DeviceNetDescription desDevice = null;

                // Split with a limit of 4 yields the octet strings. The end octets are parsed
                // again at every loop test, and an octet that fails to parse or is missing throws
                // into the catch, which only traces it.
                string[] ipAddress_Start = snmpSetting.PingSetting.StartIPAddress.Split(".".ToCharArray(), 4);
                string[] ipAddress_End = snmpSetting.PingSetting.EndIPAddress.Split(".".ToCharArray(), 4);

                int ipa1 = Int32.Parse(ipAddress_Start[0]);//Start IPAddress
                int ipa2 = Int32.Parse(ipAddress_Start[1]);
                int ipa3 = Int32.Parse(ipAddress_Start[2]);
                int ipa4 = Int32.Parse(ipAddress_Start[3]);
                while (ipa1 <= Int32.Parse(ipAddress_End[0]))
                {
                    while (ipa2 <= Int32.Parse(ipAddress_End[1]) || ipa1 < Int32.Parse(ipAddress_End[0]))
                    {
                        while (ipa3 <= Int32.Parse(ipAddress_End[2]) || ipa2 < Int32.Parse(ipAddress_End[1]) || ipa1 < Int32.Parse(ipAddress_End[0]))
                        {
                            while (ipa4 <= Int32.Parse(ipAddress_End[3]) || ipa3 < Int32.Parse(ipAddress_End[2]) || ipa2 < Int32.Parse(ipAddress_End[1]) || ipa1 < Int32.Parse(ipAddress_End[0]))
                            {
                                // A 100 ms pause comes before every probe and the cancel check.
                                // Cancelling returns from inside the try, so the finally block
                                // still clears the flag and raises the end event.
                                Thread.Sleep(100);
                                if (this.m_CancelFlg)
                                {
                                    Trace.WriteLine("Cancel");
                                    return;
                                }

                                //Send Ping
                                desDevice = snmp.PingExistDevice(ipa1.ToString() + "." + ipa2.ToString() + "." + ipa3.ToString() + "." + ipa4.ToString(), snmpSetting.Verison1Setting.Community);
                                // A null description means no reply for that address; only replies
                                // produce events.
                                if (desDevice != null)
                                {
                                    //Notify Found Device
                                    SearchDeviceEventArgs seEventArgs = new SearchDeviceEventArgs();
                                    seEventArgs.SearchDeviceInfo = new IF.SearchDeviceInfoNS.SearchDeviceInfo();
                                    seEventArgs.SearchDeviceInfo.IPAddress = desDevice.IPAddress;
                                    seEventArgs.SearchDeviceInfo.MacAddress = desDevice.MacAddress;
                                    seEventArgs.EndFlg = false;
                                    this.EventSearchDevice(this, seEventArgs);
                                }

                                //Ip Address + 1
                                ipa4++;
                                // Past 255 an octet restarts at 1, not 0, so after a carry an
                                // address ending in .0 is not probed. The break passes the carry
                                // to the next loop out.
                                if (ipa4 > 255)
                                {
                                    ipa4 = 1;
                                    break;
                                }
                            }

                            //Ip Address + 1
                            ipa3++;
                            if (ipa3 > 255)
                            {
                                ipa3 = 1;
                                break;
                            }
                        }

                        //Ip Address + 1
                        ipa2++;
                        if (ipa2 > 255)
                        {
                            ipa2 = 1;
                            break;
                        }
                    }

                    //Ip Address + 1
                    ipa1++;
                    // Once the first octet passes 255 the scan stops; the return still runs the
                    // finally block.
                    if (ipa1 > 255)
                    {
                        //End
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message);
            }
            finally
            {
                this.m_ThreadFlg = false;

                //Notify finish
                SearchDeviceEventArgs seEventArgs = new SearchDeviceEventArgs();
                seEventArgs.EndFlg = true;
                this.EventSearchDevice(this, seEventArgs);
            }
        }
        /// <summary>
        /// Same scan as PingSearchV1Thread, with each probe using the version 3 user and context
        /// names.
        /// </summary>
        protected virtual void PingSearchV3Thread(Object state)
        {
            try
            {
                IF.SearchDeviceSettingNS.SnmpSetting snmpSetting = (IF.SearchDeviceSettingNS.SnmpSetting)state;

                Snmp snmp = new Snmp(snmpSetting.Port, snmpSetting.RetryCount, 0, 1, snmpSetting.SessionTime);
                DeviceNetDescription desDevice = null;

                string[] ipAddress_Start = snmpSetting.PingSetting.StartIPAddress.Split(".".ToCharArray(), 4);
                string[] ipAddress_End = snmpSetting.PingSetting.EndIPAddress.Split(".".ToCharArray(), 4);

                int ipa1 = Int32.Parse(ipAddress_Start[0]);//Start IPAddress
                int ipa2 = Int32.Parse(ipAddress_Start[1]);
                int ipa3 = Int32.Parse(ipAddress_Start[2]);
                int ipa4 = Int32.Parse(ipAddress_Start[3]);
                while (ipa1 <= Int32.Parse(ipAddress_End[0]))
                {
                    while (ipa2 <= Int32.Parse(ipAddress_End[1]) || ipa1 < Int32.Parse(ipAddress_End[0]))
                    {
                        while (ipa3 <= Int32.Parse(ipAddress_End[2]) 
                            || ipa2 < Int32.Parse(ipAddress_End[1]) 
                            || ipa1 < Int32.Parse(ipAddress_End[0]))
                        {
                            while (ipa4 <= Int32.Parse(ipAddress_End[3]) 
                                || ipa3 < Int32.Parse(ipAddress_End[2]) 
                                || ipa2 < Int32.Parse(ipAddress_End[1]) 
                                || ipa1 < Int32.Parse(ipAddress_End[0]))
                            {
                                // With this pacing, a full last-octet run of 255 addresses takes
                                // at least 25.5 seconds before any probe time is added.
                                Thread.Sleep(100);
                                if (this.m_CancelFlg)
                                {
                                    Trace.WriteLine("Cancel");
                                    return;
                                }

                                //Send Ping
                                desDevice = snmp.PingExistDevice(ipa1.ToString() + "." + ipa2.ToString() + "." + ipa3.ToString() + "." + ipa4.ToString(), 
                                                                 snmpSetting.Verison3Setting.UserName, 
                                                                 snmpSetting.Verison3Setting.ContextName);
                                if (desDevice != null)
                                {
                                    //Notify Found Device
                                    SearchDeviceEventArgs seEventArgs = new SearchDeviceEventArgs();
                                    seEventArgs.SearchDeviceInfo = new IF.SearchDeviceInfoNS.SearchDeviceInfo();
                                    seEventArgs.SearchDeviceInfo.IPAddress = desDevice.IPAddress;
                                    seEventArgs.SearchDeviceInfo.MacAddress = desDevice.MacAddress;
                                    seEventArgs.EndFlg = false;
                                    this.EventSearchDevice(this, seEventArgs);
                                }

                                //Ip Address + 1
                                ipa4++;
                                if (ipa4 > 255)
                                {
                                    ipa4 = 1;
                                    break;
                                }
                            }

                            //Ip Address + 1
                            ipa3++;
                            if (ipa3 > 255)
                            {
                                ipa3 = 1;
                                break;
                            }
                        }

                        //Ip Address + 1
                        ipa2++;
                        if (ipa2 > 255)
                        {
                            ipa2 = 1;
                            break;
                        }
                    }

                    //Ip Address + 1
                    ipa1++;
                    if (ipa1 > 255)
                    {
                        //End
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message);
            }
            finally
            {
                this.m_ThreadFlg = false;

                //Notify finish
                SearchDeviceEventArgs seEventArgs = new SearchDeviceEventArgs();
                seEventArgs.EndFlg = true;
                this.EventSearchDevice(this, seEventArgs);
            }
        }



        

        //================================ Ping IPv6 Protocol=============================

        /// <summary>
        /// PingIPv6SearchV1Thread
        /// i.  SNMP V1 Protocol
        /// ii. Ping IPv6 Search
        /// </summary>
        /// <history>
        /// Created: Version 6.4 
        /// </history>
        /// <param name="state">State</param>
        protected virtual void PingIPv6SearchV1Thread(Object state)
        {
            // Probes the single PingSettingIPv6.IPAddress once with the version 1 community, with
            // no pause and no cancel check. It raises at most one found-device event before the
            // end event.
            try
            {
                IF.SearchDeviceSettingNS.SnmpSetting snmpSetting = (IF.SearchDeviceSettingNS.SnmpSetting)state;

                Snmp snmp = new Snmp(snmpSetting.Port, snmpSetting.RetryCount, 0, 1, snmpSetting.SessionTime);

                DeviceNetDescription desDevice = null;


                desDevice = snmp.PingExistDevice(snmpSetting.PingSettingIPv6.IPAddress, snmpSetting.Verison1Setting.Community);
                if (desDevice != null)
                {
                    //Notify Found Device
                    SearchDeviceEventArgs seEventArgs = new SearchDeviceEventArgs();
                    seEventArgs.SearchDeviceInfo = new IF.SearchDeviceInfoNS.SearchDeviceInfo();
                    seEventArgs.SearchDeviceInfo.IPAddress = desDevice.IPAddress;
                    seEventArgs.SearchDeviceInfo.MacAddress = desDevice.MacAddress;
                    seEventArgs.EndFlg = false;
                    this.EventSearchDevice(this, seEventArgs);
                }
            }
            catch (Exception ex)
            {
                // As in the other SNMP workers, errors are only traced, so a failed probe looks to
                // the caller like no device found, followed by the end event.
                Trace.WriteLine(ex.Message);
            }
            finally
            {
                this.m_ThreadFlg = false;

                //Notify finish
                SearchDeviceEventArgs seEventArgs = new SearchDeviceEventArgs();
                seEventArgs.EndFlg = true;
                this.EventSearchDevice(this, seEventArgs);
            }
        }

        /// <summary>
        /// Version 3 counterpart of PingIPv6SearchV1Thread, probing with the user and context
        /// names.
        /// </summary>
        protected virtual void PingIPv6SearchV3Thread(Object state)
        {
            try
            {
                IF.SearchDeviceSettingNS.SnmpSetting snmpSetting = (IF.SearchDeviceSettingNS.SnmpSetting)state;

                Snmp snmp = new Snmp(snmpSetting.Port, snmpSetting.RetryCount, 0, 1, snmpSetting.SessionTime);
                DeviceNetDescription desDevice = null;


                desDevice = snmp.PingExistDevice(snmpSetting.PingSettingIPv6.IPAddress,
                                                 snmpSetting.Verison3Setting.UserName,
                                                 snmpSetting.Verison3Setting.ContextName);
                if (desDevice != null)
                {
                    //Notify Found Device
                    SearchDeviceEventArgs seEventArgs = new SearchDeviceEventArgs();
                    seEventArgs.SearchDeviceInfo = new IF.SearchDeviceInfoNS.SearchDeviceInfo();
                    seEventArgs.SearchDeviceInfo.IPAddress = desDevice.IPAddress;
                    seEventArgs.SearchDeviceInfo.MacAddress = desDevice.MacAddress;
                    seEventArgs.EndFlg = false;
                    this.EventSearchDevice(this, seEventArgs);
                }

            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message);
            }
            finally
            {
                this.m_ThreadFlg = false;

                //Notify finish
                SearchDeviceEventArgs seEventArgs = new SearchDeviceEventArgs();
                seEventArgs.EndFlg = true;
                this.EventSearchDevice(this, seEventArgs);
            }
        }

        #endregion
    }
}
