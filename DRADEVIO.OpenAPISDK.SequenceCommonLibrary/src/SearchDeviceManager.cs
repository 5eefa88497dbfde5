/*
 * Public entry point for device search that wraps one SearchDevice and adds trace logging.
 * Exceptions raised inside the methods' try blocks are turned into an SDKLibraryException, logged
 * as Fatal and rethrown. InitCommonLibrarySetting creates the log info that every later trace call
 * uses, and calls made before it pass a null log info. Notifications from SearchDevice pass
 * through OnEventSearchDevice, which logs them and raises them again on this class's
 * EventSearchDevice. The one-search-at-a-time rule and cancel handling come from the wrapped
 * SearchDevice, to which SearchDevice, IsSearchRunning and SearchCancel forward.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using System.Reflection;
using DRADEVIO.OpenAPISDK.BaseLayer.Discovery;



namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary
{
    /// <summary>
    /// Provide local device search and network device search functions.
    /// </summary>
    ///------------------------------------------------------------------------------------
    public class SearchDeviceManager
    {
        #region Class Member
        /// <summary>
        /// Created once in the constructor and not replaced elsewhere in this class, so the event
        /// subscription made there lasts for the manager's lifetime.
        /// </summary>
        private SearchDevice m_SearchDevice;

        /// <summary>
        /// Null until InitCommonLibrarySetting succeeds, and it is passed to every SDKTrace call.
        /// The constructor's catch block always runs with it still null.
        /// </summary>
        private DRADEVIO.OpenAPISDK.CommonLibrary.Logging.MFPLogInfo m_MFPLogInfo;
        #endregion

        #region Event

        /// <summary>
        /// Fires when a search response processing is performed.
        /// </summary>
        public event SearchDeviceEventHandler EventSearchDevice;
        #endregion

        #region Constructor
        ///------------------------------------------------------------------------------------
        /// <summary>
        /// Constructor
        /// </summary>
        ///------------------------------------------------------------------------------------
        public SearchDeviceManager()
        {
            try
            {
                this.m_SearchDevice = new SearchDevice();

                // Every notification from the search worker reaches callers only through
                // OnEventSearchDevice.
                this.m_SearchDevice.EventSearchDevice +=new SearchDeviceEventHandler(OnEventSearchDevice);
            }
            catch (Exception ex)
            {
                SDKLibraryException resultEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);

                // V2019.11
                //All management objects should start Fatal output.
                SDKTrace.Fatal(resultEx.Message, this.m_MFPLogInfo);
                throw resultEx;
            }
        }
        #endregion

        #region InitCommonLibrarySetting
        ///------------------------------------------------------------------------------------
        /// <summary>
        /// InitCommonLibrarySetting
        /// </summary>
        /// <param name="commonLibrarySetting">Settings for CommonLibrary wrapper class. </param>
        ///------------------------------------------------------------------------------------
        public void InitCommonLibrarySetting(IF.CommonLibrarySettingNS.CommonLibrarySetting commonLibrarySetting)
        {
            // These argument checks run outside the try, so their exceptions are thrown as they
            // are, without Fatal logging. The OutputType check rejects any value that is not a
            // named SDKLogLevel member, while MaxSize is passed on unchecked.
            if (commonLibrarySetting == null)
            {
                throw new SDKLibraryArgumentNullException("commonLibrarySetting");
            }
            if (commonLibrarySetting.LogInfo == null)
            {
                throw new SDKLibraryArgumentNullException("commonLibrarySetting.LogInfo");
            }
            if (commonLibrarySetting.LogInfo.OutputFolder == null)
            {
                throw new SDKLibraryArgumentNullException("commonLibrarySetting.LogInfo.OutputFolder");
            }
            if (!Enum.IsDefined(typeof(SDKLogLevel), commonLibrarySetting.LogInfo.OutputType))
            {
                throw new SDKLibraryArgumentOutOfRangeException("commonLibrarySetting.OutputType");
            }

            try
            {
                // If this constructor throws, m_MFPLogInfo keeps its earlier value. The Fatal
                // entry below is then written with the previous log info, which is null on a first
                // call.
                this.m_MFPLogInfo = new MFPLogInfo(this,
                                                   Assembly.GetExecutingAssembly().GetName().Name,
                                                   "SearchDeviceManager",
                                                   commonLibrarySetting.LogInfo.OutputType,
                                                   commonLibrarySetting.LogInfo.OutputFolder,
                                                   commonLibrarySetting.LogInfo.MaxSize);

                //Log Trace
                SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
                // The whole setting object is written to the trace as the text XmlSerialize
                // returns.
                SDKTrace.Trace(commonLibrarySetting.XmlSerialize(), this.m_MFPLogInfo);
                //Log Trace
            }
            catch (Exception ex)
            {
                SDKLibraryException resultEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);

                // V2019.11
                //All management objects should start Fatal output.
                SDKTrace.Fatal(resultEx.Message, this.m_MFPLogInfo);
                throw resultEx;
            }
        }
        #endregion


        #region SearchDevice
        ///------------------------------------------------------------------------------------
        /// <summary>
        /// SearchDevice
        /// </summary>
        /// <param name="searchDeviceSetting">SearchDeviceSetting </param>
        ///------------------------------------------------------------------------------------
        public IF.ResultStatusNS.ResultStatus SearchDevice(IF.SearchDeviceSettingNS.SearchDeviceSetting searchDeviceSetting)
        {
            //Log Tarce
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
            // A null setting throws here and is logged at Trace level rather than Fatal. The inner
            // Search's own null result with code "2" is therefore never reached through this
            // method.
            if (searchDeviceSetting == null)
            {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("searchDeviceSetting");
                SDKTrace.Trace(ex.Message, this.m_MFPLogInfo);
                throw ex;
            }
            
            SDKTrace.Trace(searchDeviceSetting.XmlSerialize(), this.m_MFPLogInfo);
            //Log Tarce


            try
            {
                // Returns as soon as the worker is queued, and devices arrive later through
                // EventSearchDevice. Exceptions raised while queuing, such as missing IPv6 support
                // or a bad address string, are converted and logged as Fatal below.
                IF.ResultStatusNS.ResultStatus resultData = this.m_SearchDevice.Search(searchDeviceSetting);
                SDKTrace.Trace(resultData.XmlSerialize(), this.m_MFPLogInfo);
                return resultData;
            }
            catch (Exception ex)
            {
                SDKLibraryException resultEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);

                // V2019.11
                //All management objects should start Fatal output.
                SDKTrace.Fatal(resultEx.Message, this.m_MFPLogInfo);
                throw resultEx;
            }

        }

        #endregion


        #region Other Methods

        ///------------------------------------------------------------------------------------
        /// <summary>
        /// IsSearchRunning
        /// </summary>
        /// <returns>Search running is true. Search not running is false. </returns>
        ///------------------------------------------------------------------------------------
        public Boolean IsSearchRunning()
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
          
            try
            {
                // Reads the inner running flag, which is true from an accepted search until the
                // worker's finally block, just before the final EndFlg event.
                return this.m_SearchDevice.IsSearchRunning();
            }
            catch (Exception ex)
            {
                SDKLibraryException resultEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);

                // V2019.11
                //All management objects should start Fatal output.
                SDKTrace.Fatal(resultEx.Message, this.m_MFPLogInfo);
                throw resultEx;
            }
        }

        ///------------------------------------------------------------------------------------
        /// <summary>
        /// SearchCancel
        /// </summary>
        ///------------------------------------------------------------------------------------
        public void SearchCancel()
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // Returns without waiting; the search still ends with the usual EndFlg event once the
            // worker sees the cancel flag.
            try
            {
                //cancel
                this.m_SearchDevice.SearchCancel();
            }
            catch (Exception ex)
            {
                SDKLibraryException resultEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);

                // V2019.11
                //All management objects should start Fatal output.
                SDKTrace.Fatal(resultEx.Message, this.m_MFPLogInfo);
                throw resultEx;
            }
        }



        #endregion

        #region Event

        private void OnEventSearchDevice(object sender, SearchDeviceEventArgs e)
        {
            // Relays each inner notification: it logs the notification, then raises this class's
            // event with the same arguments but the manager as sender.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
            //Log Trace

            string strTemp;
            // With no subscriber the notification is logged and dropped, including the final
            // EndFlg event. A subscriber added mid-search therefore misses devices reported before
            // it subscribed.
            if (this.EventSearchDevice == null)
            {
                SDKTrace.Trace("The response processing is not registered.", this.m_MFPLogInfo); return;
            }


            // A null argument skips the logging below but is still forwarded to subscribers.
            if (e != null)
            {
                if (e.EndFlg)
                {
                    SDKTrace.Trace("Search Ended.", this.m_MFPLogInfo);
                }
                else
                {
                    if (e.SearchDeviceInfo != null)
                    {
                        // Builds a line such as "IPAddress is 192.168.1.10. MacAddress is null. ",
                        // writing null for a missing field.
                        strTemp = "IPAddress is ";
                        if (e.SearchDeviceInfo.IPAddress != null)
                        {
                            strTemp = strTemp + e.SearchDeviceInfo.IPAddress;
                        }
                        else
                        {
                            strTemp = strTemp + "null";
                        }

                        strTemp = strTemp + ". MacAddress is ";
                        if (e.SearchDeviceInfo.MacAddress != null)
                        {
                            strTemp = strTemp + e.SearchDeviceInfo.MacAddress;
                        }
                        else
                        {
                            strTemp = strTemp + "null";
                        }
                        strTemp = strTemp + ". ";

                        SDKTrace.Trace(strTemp, this.m_MFPLogInfo);
                    }
                    
                }
            }
            //Log Trace end


            this.EventSearchDevice(this, e);
        }
        #endregion
    }
}
