using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Collections;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SessionNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptDisconnectNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqCloseApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetControlDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConnectNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary
{
    /// <summary>
    /// API communication processing class
    /// </summary>
    public partial class MainControlManager : IDisposable
    {
        #region MainControlManager Method 
        /// <summary>
        /// This API is called out from FW when the Application is closed.
        /// Use the value reported by RptLocalUiSystemContext event to execute this API and input request data(action, information, and pass code indicating whether Close button is touched) to reqCloseApplication.
        /// </summary>
        /// <param name="inputData">API input data class</param>
        /// <returns>Output result class</returns>
        public StatusInfo CloseApplication(ReqCloseApplication inputData)
        {
            //Start of the trace of method.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            //Check if AddressInfoIFClass.IPAddress is "_@_ANY_DEVICE_@_"
            if (this.AddressInfo.IPAddress.Equals(AddressInfo.ANY_DEVICE) == true)
            {
                // This check runs before the initialisation check. An instance bound to the
                // any-device address always fails here, whether or not communication has been set
                // up.
                SDKLibraryInvalidOperationException sdkEx = new SDKLibraryInvalidOperationException(CANNOT_BE_USE_METHOD_WHEN_ANY_DEVICE);
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }

            //Checking if the InitDeviceCommunicationSetting method is called before this method is called. 
            if (m_SequenceManager == null)
            {
                // The sequence manager only exists after InitDeviceCommunicationSetting. Without
                // this guard, the call below would throw a NullReferenceException instead of an
                // SDK exception that explains the cause.
                SDKLibraryInvalidOperationException sdkEx = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }

            //Argument null Check
            if (inputData == null)
            {
                SDKLibraryArgumentNullException sdkEx = new SDKLibraryArgumentNullException("inputData");
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }

            //trace input data
            SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);

            // Only the device call sits inside the try block. The argument and state checks above
            // throw their own SDK exceptions directly, so those exceptions never pass through the
            // wrapping helper.
            try
            {
                StatusInfo status = m_SequenceManager.CloseApplication(inputData);

                //trace return data
                SDKTrace.Trace(status.XmlSerialize(), m_MFPLogInfo);

                return status;
            }
            catch (Exception ex)
            {
                // Any failure from the sequence manager is converted to an SDKLibraryException and
                // logged before it is rethrown. Callers therefore only need to catch the SDK
                // exception types.
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// This API notifies the application status by NC, wide server load monitoring function and MFP to printer.
        /// When notifying the application status 0 (Ready to be received) among statuses, notification is made while MFP is ready to be received. (Excluding a state when there is an important system error.)
        /// When the application status corresponds to 1 (Busy) or 2 (Not Ready) of status, notification is executed when MFP becomes a state that cannot be received, not even when Job Isolation mode on an extension application side is OFF.
        /// If MFP cannot receive from printer a notification of ready to be received or a not ready state after the application starts, the notification will be reissued afterwards.
        /// However, when the application cancels the job reception by normal path or according to a notification (applicationStatus<applicationStatus> / 2: No receptable state) from printer, this API is executed when the cancel process is completed.When the same notification is issued from the extension function on the application side to the printer while the cancel process triggered by MFP is ongoing, the cancel process triggered by MFP becomes prioritized, and the corresponding notification is cancelled. (Notification to issue current application status to printer when the cancel process is completed.)
        /// </summary>
        /// <param name="inputData">API input data class</param>
        /// <returns>Output result class</returns>
        public StatusInfo SetJobReceiptState(ReqSetJobReceiptState inputData)
        {
            //Start of the trace of method.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            //Check if AddressInfoIFClass.IPAddress is "_@_ANY_DEVICE_@_"
            if (this.AddressInfo.IPAddress.Equals(AddressInfo.ANY_DEVICE) == true)
            {
                SDKLibraryInvalidOperationException sdkEx = new SDKLibraryInvalidOperationException(CANNOT_BE_USE_METHOD_WHEN_ANY_DEVICE);
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }

            //Checking if the InitDeviceCommunicationSetting method is called before this method is called. 
            if (m_SequenceManager == null)
            {
                SDKLibraryInvalidOperationException sdkEx = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }

            //Argument null Check
            if (inputData == null)
            {
                SDKLibraryArgumentNullException sdkEx = new SDKLibraryArgumentNullException("inputData");
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }

            //trace input data
            SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);

            // Same pattern as CloseApplication: only the device call is wrapped, and its failures
            // are rethrown as SDKLibraryException.
            try
            {
                StatusInfo status = m_SequenceManager.SetJobReceiptState(inputData);

                //trace return data
                SDKTrace.Trace(status.XmlSerialize(), m_MFPLogInfo);

                return status;
            }
            catch (Exception ex)
            {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// This API is called out from FW when the Start button is pressed, which is the signal for scanning to start.
        /// Use the value reported by RptLocalUiSystemContext event to execute this API and input request data(action, information, and pass code indicating whether Close button is touched) to reqStartJob.
        /// </summary>
        /// <param name="inputData">API input data class</param>
        /// <returns>Output result class</returns>
        public StatusInfo StartJob(ReqStartJob inputData)
        {
            //Start of the trace of method.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            //Check if AddressInfoIFClass.IPAddress is "_@_ANY_DEVICE_@_"
            if (this.AddressInfo.IPAddress.Equals(AddressInfo.ANY_DEVICE) == true)
            {
                SDKLibraryInvalidOperationException sdkEx = new SDKLibraryInvalidOperationException(CANNOT_BE_USE_METHOD_WHEN_ANY_DEVICE);
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }

            //Checking if the InitDeviceCommunicationSetting method is called before this method is called. 
            if (m_SequenceManager == null)
            {
                SDKLibraryInvalidOperationException sdkEx = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }

            //Argument null Check
            if (inputData == null)
            {
                SDKLibraryArgumentNullException sdkEx = new SDKLibraryArgumentNullException("inputData");
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }

            //trace input data
            SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);

            // Same pattern as CloseApplication: only the device call is wrapped, and its failures
            // are rethrown as SDKLibraryException.
            try
            {
                StatusInfo status = m_SequenceManager.StartJob(inputData);

                //trace return data
                SDKTrace.Trace(status.XmlSerialize(), m_MFPLogInfo);

                return status;
            }
            catch (Exception ex)
            {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// Obtain session information for the specified session ID<br />
        /// Input value is a character string corresponding to the character string used as the key of session information.<br />
        /// The Hashtable set at connection is returned by a value.<br />
        /// If not corresponding to the key in session information, NULL is returned.<br />
        /// When the application refreshes the timeout at every API execution, this API is not to be executed.
        /// </summary>
        /// <param name="sessionID">Session ID</param>
        /// <returns>Session information.(Hashtable)</returns>
        public Hashtable GetSessionData(string sessionID)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The session manager check comes before the argument check. While no session manager
            // exists, a null sessionID returns null instead of throwing.
            if (m_SessionManager == null)
            {
                return null;
            }

            if (sessionID == null)
            {
                SDKLibraryArgumentNullException sbEx = new SDKLibraryArgumentNullException("sessionID");
                SDKTrace.Fatal(sbEx.Message, m_MFPLogInfo);
                throw sbEx;
            }

            return m_SessionManager.GetSessionInfoData(sessionID);
        }

        /// <summary>
        /// Change session information for the specified session ID<br />
        /// Replace the key with the other session information<br />
        /// If succeeded in replacement, it returns "True" but if failed is, it returns "False".<br />
        /// If the source session information does not exist, it returns "False".<br />
        /// This API is used while operating in the conditions to stick to the state of the session such as User Authentication.<br />
        /// With this API,timeout refreshing of the session is made.<br />
        /// </summary>
        /// <param name="sessionID">Session ID</param>
        /// <param name="sessionData">Session Data</param>
        /// <returns>Result boolean</returns>
        public bool ChangeSessionData(string sessionID, Hashtable sessionData)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The session manager check comes before the argument check. While no session manager
            // exists, the result is false even for a null sessionID.
            if (m_SessionManager == null)
            {
                return false;
            }

            if (sessionID == null)
            {
                SDKLibraryArgumentNullException sbEx = new SDKLibraryArgumentNullException("sessionID");
                SDKTrace.Fatal(sbEx.Message, m_MFPLogInfo);
                throw sbEx;
            }

            // The sessionData argument is not checked here; whatever is passed goes to the session
            // manager as it is.
            return m_SessionManager.ChangeSessionInfoData(sessionID, sessionData);
        }

        /// <summary>
        /// Check whether the session is stored<br />
        /// Check has been made, and then if exist it returns "True".<br />
        /// If failed it returns "False".<br />
        /// Confirm whether session management by the extension application is in progress in client program.<br />
        /// If there is a session, acquire status update of common area in the report from SDK Controller.<br />
        /// When acquiring status update, start Notifications property of RptDisconnect::ReqModelService and update on the client program side.<br />
        /// See the explanation of RptDisconnect class.<br />
        /// When the application refreshes the timeout at every API execution, this API is not to be executed.<br />
        /// </summary>
        /// <param name="sessionID">Session ID</param>
        /// <returns>Result boolean</returns>
        public bool IsAlive(string sessionID)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Without a session manager, every session reports as not alive, including a null
            // sessionID.
            if (m_SessionManager == null)
            {
                return false;
            }

            if (sessionID == null)
            {
                SDKLibraryArgumentNullException sbEx = new SDKLibraryArgumentNullException("sessionID");
                SDKTrace.Fatal(sbEx.Message, m_MFPLogInfo);
                throw sbEx;
            }

            return m_SessionManager.Exists(sessionID);
        }

        /// <summary>
        /// Delete session<br />
        /// Corresponding session is deleted.<br />
        /// If the target session does not exist, it does not deal with anything.<br />
        /// </summary>
        /// <param name="sessionID">Session ID</param>
        public void DeleteSession(string sessionID)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // With no session manager this is a silent no-op, and the sessionID argument is not
            // checked.
            if (m_SessionManager == null)
            {
                return;
            }

            if (sessionID == null)
            {
                SDKLibraryArgumentNullException sbEx = new SDKLibraryArgumentNullException("sessionID");
                SDKTrace.Fatal(sbEx.Message, m_MFPLogInfo);
                throw sbEx;
            }

            m_SessionManager.Remove(sessionID);
        }

        /// <summary>
        /// Delete session information for the specified session ID<br />
        /// If information corresponding to the session corresponding to the specified session ID exists, delete the entire session information.<br />
        /// If it does not exist, do nothing.<br />
        /// </summary>
        /// <param name="sessionID">Session ID</param>
        public void DeleteSessionData(string sessionID)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // With no session manager this is a silent no-op, and the sessionID argument is not
            // checked.
            if (m_SessionManager == null)
            {
                return;
            }

            if (sessionID == null)
            {
                SDKLibraryArgumentNullException sbEx = new SDKLibraryArgumentNullException("sessionID");
                SDKTrace.Fatal(sbEx.Message, m_MFPLogInfo);
                throw sbEx;
            }

            m_SessionManager.RemoveSessionInfoData(sessionID);
        }

        /// <summary>
        /// Event method of session confirmation
        /// Sends a Confirm request for the session to the application.
        /// If the confirmation fails, the session is considered disconnected and EventDisconnect is raised.
        /// </summary>
        /// <param name="sender">Event issuing source</param>
        /// <param name="e">Event arguments</param>
        /// <returns>Result boolean</returns>
        private bool OnEventSessionConfirm(Object sender, SessionConfirmEventArgs e)
        {
            //Start of the trace of method.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            //Determine the return value
            bool ret = false;

            //Create the sending data of ReqConfirm
            ReqConfirm reqConfirm = new ReqConfirm();
            ResConfirm resConfirm = new ResConfirm();

            // The confirm request carries only the session ID from the event, plus the item value
            // set below.
            reqConfirm.Session = new Session();
            reqConfirm.Session.ID = e.SessionID;
            reqConfirm.Item = "2";

            //Execute Confirm
            try
            {
                ///A response from the client is OK
                if (Confirm(reqConfirm, ref resConfirm).TotalStatus == "1")
                {
                    ret = true;
                }
                else  ///A response from the client is NG
                {
                    ret = false;
                }
            }
            //Confirm is error
            catch (SDKLibraryException)
            {
                ret = false;
            }

            ///A confirm is error, perform the disconnect process
            if ((false == ret) && (null != EventDisconnect))
            {
                DisconnectEventArgs report = new DisconnectEventArgs();

                report.Report = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptDisconnectNS.RptDisconnect();
                report.Report.Session = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SessionNS.Session();
                report.Report.Session.ID = e.SessionID;
                
                //start the event handler to handle Request.
                //the event handler is the function in App
                EventDisconnect(this, report);
            }

            // The return value tells the session manager whether the session passed the
            // confirmation.
            return ret;
        }

        /// <summary>
        /// Internal process of GetData event<br />
        /// If session management on the application side is specified by using Connect function, the SDK performs session timeout monitoring process.<br />
        /// In this case, if GetData function is performed from the MFP while a session is still alive, Session ID specified by SDK as an internal process will be compared with Session ID reported along with this event, and only if there is a match, it will be considered as a correct request.<br />
        /// </summary>
        /// <param name="sender">Event issuing source</param> 
        /// <param name="e">Event arguments</param>
        protected virtual void OnEventGetData(Object sender, GetDataEventArgs e)
        {
            //Start of the trace of method.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            //trace input data
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            // The NACK codes used by this handler, and by the other event handlers, are: "131"
            // when no session is established, "130" when no handler is registered, "1" when the
            // handler left Response null, and "129" when an exception was caught.
            try
            {
                ///The check of Session ID is done regardless of connection status
                if ((null != e.Request.Session) && ((string)e.Request.Session.ID != string.Empty))
                {
                    if (true == m_SessionManager.Exists(e.Request.Session.ID))
                    {
                        //session timeout monitoring process (update session management time)
                        //The process of updating session management time is done regardless of whether the application has the event handler or not
                        m_SessionManager.Touch(e.Request.Session.ID);
                    }
                    else
                    {
                        //Return error response
                        e.Response = new ResGetData();
                        // An unknown session ID is rejected before the application handler is
                        // invoked, so the handler never sees requests for sessions it does not
                        // hold.
                        e.Response.Result = GetNackResultByApplicationError("A session is not established to the application\\: GetData Event","131");
                        SDKTrace.Fatal("A session is not established to the application\\: ", m_MFPLogInfo);
                        return;
                    }
                }

                //The process is carried out by a user's event handler
                //When event handler is not registered, a user does not support an event. It finishes with the error by NACK.
                if (null == EventGetData)
                {
                    e.Response = new ResGetData();
                    e.Response.Result = GetNackResultByApplicationError("The event handler is not registered\\: GetData Event","130");
                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);
                    return;
                }

                //start the event handler to handle Request.
                //the event handler is the function in App
                EventGetData(this, e);

                //check the event handler's process result
                if (null == e.Response)
                {
                    // If the handler returns without setting Response, a NACK with code "1" is
                    // substituted, so a reply is always sent.
                    e.Response = new ResGetData();
                    e.Response.Result = GetNackResultByApplicationError("There was no response data from the application\\: GetData Event","1");
                    SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
                }

                return;
            }

            catch (Exception sdkEx)
            {
                e.Response = new ResGetData();
                // Any exception, including one thrown by the application handler, is turned into a
                // NACK with code "129" instead of propagating to the device layer.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetData Event", "129");
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                return;
            }
            finally
            {

                //trace return data
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }

        }

        /// <summary>
        /// Internal process of Authenticate event<br />
        /// If session management on the application side is specified by using Connect function, the SDK performs session timeout monitoring process.<br />
        /// In this case, if Authenticate function is performed from the MFP while a session is still alive, Session ID specified by SDK as an internal process will be compared with Session ID reported along with this event, and only if there is a match, it will be considered as a correct request.<br />
        /// </summary>
        /// <param name="sender">Event issuing source</param> 
        /// <param name="e">Event arguments</param>
        protected virtual void OnEventAuthenticate(Object sender, AuthenticateEventArgs e)
        {
            //Start of the trace of method.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            //trace input data
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            // Unlike GetData and GetScreen, this handler does not test for a null session or an
            // empty ID before the lookup. Every Authenticate request must match an existing
            // session.
            try
            {
                ///The check of Session ID is done regardless of connection status
                if (true == m_SessionManager.Exists(e.Request.Session.ID))
                {
                    //session timeout monitoring process (update session management time)
                    //The process of updating session management time is done regardless of whether the application has the event handler or not
                    m_SessionManager.Touch(e.Request.Session.ID);
                }
                else
                {
                    //Return error response
                    e.Response = new ResAuthenticate();
                    e.Response.Result = GetNackResultByApplicationError("A session is not established to the application\\: Authenticate Event","131");
                    SDKTrace.Fatal("A session is not established to the application\\: ", m_MFPLogInfo);
                    
                    return;
                }

                //The process is carried out by a user's event handler
                //When event handler is not registered, a user does not support an event. It finishes with the error by NACK.
                if (null == EventAuthenticate)
                {
                    e.Response = new ResAuthenticate();
                    e.Response.Result = GetNackResultByApplicationError("The event handler is not registered\\: Authenticate Event","130");
                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);
                    
                    return;
                }

                //start the event handler to handle Request.
                //the event handler is the function in App
                EventAuthenticate(this, e);

                //check the event handler's process result
                if (null == e.Response)
                {
                    // If the handler returns without setting Response, a NACK with code "1" is
                    // substituted.
                    e.Response = new ResAuthenticate();
                    e.Response.Result = GetNackResultByApplicationError("There was no response data from the application\\: Authenticate Event","1");
                    SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
                }

            }
            catch (Exception sdkEx)
            {
                // Any exception, including one from the handler, becomes a NACK with code "129".
                e.Response = new ResAuthenticate();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Authenticate Event", "129");
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
            }
            finally
            {
                //trace return data
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Internal process of GetScreen event<br />
        /// If session management on the application side is specified by using Connect function, the SDK performs session timeout monitoring process.<br />
        /// In this case, if GetScreen function is performed from the MFP while a session is still alive, Session ID specified by SDK as an internal process will be compared with Session ID reported along with this event, and only if there is a match, it will be considered as a correct request.<br />
        /// </summary>
        /// <param name="sender">Event issuing source</param>
        /// <param name="e">Event argument</param>
        protected virtual void OnEventGetScreen(System.Object sender, GetScreenEventArgs e)
        {
            //Start of the trace of method.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            //trace input data
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            // As in GetData, a request without a session or with an empty ID bypasses session
            // validation.
            try
            {
                ///The check of Session ID is done regardless of connection status
                if ((null != e.Request.Session ) && ((string)e.Request.Session.ID != string.Empty))
                {
                    if (true == m_SessionManager.Exists(e.Request.Session.ID))
                    {
                        //session timeout monitoring process (update session management time)
                        //The process of updating session management time is done regardless of whether the application has the event handler or not
                        m_SessionManager.Touch(e.Request.Session.ID);
                    }
                    else
                    {
                        //Return error response
                        e.Response = new ResGetScreen();
                        // A session ID that is not known to the session manager is rejected with
                        // code "131" before the handler runs.
                        e.Response.Result = GetNackResultByApplicationError("A session is not established to the application\\: GetScreen Event","131");
                        SDKTrace.Fatal("A session is not established to the application\\: ", m_MFPLogInfo);
                        
                        return;
                    }
                }

                //The process is carried out by a user's event handler
                //When event handler is not registered, a user does not support an event. It finishes with the error by NACK.
                if (null == EventGetScreen)
                {
                    e.Response = new ResGetScreen();
                    e.Response.Result = GetNackResultByApplicationError("The event handler is not registered\\: GetScreen Event","130");
                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);
                    
                    return;
                }

                //start the event handler to handle Request.
                //the event handler is the function in App
                EventGetScreen(this, e);

                //check the event handler's process result
                if (null == e.Response)
                {
                    // If the handler returns without setting Response, a NACK with code "1" is
                    // substituted.
                    e.Response = new ResGetScreen();
                    e.Response.Result = GetNackResultByApplicationError("There was no response data from the application\\: GetScreen Event","1");
                    SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
                }

            }
            catch (Exception sdkEx)
            {
                // Any exception, including one from the handler, becomes a NACK with code "129".
                e.Response = new ResGetScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetScreen Event", "129");
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
            }
            finally
            {
                //trace return data
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
           
        }

        /// <summary>
        /// Internal process of GetControlData event<br />
        /// If session management on the application side is specified by using Connect function, the SDK performs session timeout monitoring process.<br />
        /// In this case, if GetControlData function is performed from the MFP while a session is still alive, Session ID specified by SDK as an internal process will be compared with Session ID reported along with this event, and only if there is a match, it will be considered as a correct request.<br />
        /// </summary>
        /// <param name="sender">Event issuing source</param>
        /// <param name="e">Event argument</param>
        protected virtual void OnEventGetControlData(System.Object sender, GetControlDataEventArgs e)
        {
            //Start of the trace of method.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            //trace input data
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            // As in Authenticate, every GetControlData request must carry a session that already
            // exists. There is no pass-through for an empty ID.
            try
            {
                ///The check of Session ID is done regardless of connection status
                if (true == m_SessionManager.Exists(e.Request.Session.ID))
                {
                    //session timeout monitoring process (update session management time)
                    //The process of updating session management time is done regardless of whether the application has the event handler or not
                    m_SessionManager.Touch(e.Request.Session.ID);
                }
                else
                {
                    //Return error response
                    e.Response = new ResGetControlData();
                    e.Response.Result = GetNackResultByApplicationError("A session is not established to the application\\: GetControlData Event","131");
                    SDKTrace.Fatal("A session is not established to the application\\: ", m_MFPLogInfo);
                    
                    return;
                }

                //The process is carried out by a user's event handler
                //When event handler is not registered, a user does not support an event. It finishes with the error by NACK.
                if (null == EventGetControlData)
                {
                    e.Response = new ResGetControlData();
                    e.Response.Result = GetNackResultByApplicationError("The event handler is not registered\\: GetControlData Event","130");
                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);
                    
                    return;
                }

                //start the event handler to handle Request.
                //the event handler is the function in App
                EventGetControlData(this, e);

                //check the event handler's process result
                if (null == e.Response)
                {
                    // If the handler returns without setting Response, a NACK with code "1" is
                    // substituted.
                    e.Response = new ResGetControlData();
                    e.Response.Result = GetNackResultByApplicationError("There was no response data from the application\\: GetControlData Event","1");
                    SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
                }


            }
            catch (Exception sdkEx)
            {
                // Any exception, including one from the handler, becomes a NACK with code "129".
                e.Response = new ResGetControlData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetControlData Event", "129");
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
            }
            finally
            {
                //trace return data
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Internal process of Connect event<br />
        /// If session management on the application side is specified by using Connect function, the SDK performs session timeout setting process.<br />
        /// In this case, if Connect function is performed from the MFP while a session is still alive, Session ID specified by SDK as an internal process will be compared with Session ID reported along with this event, and only if there is a match, it will be considered as a correct request.<br />
        /// </summary>
        /// <param name="sender">Event issuing source</param>
        /// <param name="e">Event argument</param>
        protected virtual void OnEventConnect(System.Object sender, ConnectEventArgs e)
        {
            //start of the trace of method.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            //trace input data
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            // The session ID stays empty unless one is generated below or returned by the
            // application. An empty value is still passed to the duplicate-list cleanup in the
            // inner finally block.
            string sessionID = "";

            try
            {
                // the process is carried out by a user's event handler
                //when event handler is not registered, a user does not support an event. It is finished with the error by NACK.
                if (null == EventConnect)
                {
                    // The handler check comes before session ID generation. An unhandled Connect
                    // therefore never creates an ID and never touches the duplicate list.
                    e.Response = new ResConnect();
                    e.Response.Result = GetNackResultByApplicationError("The event handler is not registered\\: Connect Event","130");
                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);

                    return;
                }

                // When no session setting is configured, an ID is always generated. When a setting
                // exists, an ID is generated only if AutoNumberSetting is true; otherwise the
                // request keeps whatever session it arrived with.
                if (m_Configuration.DeviceCommunicationSetting.SessionSetting != null)
                {
                    if (m_Configuration.DeviceCommunicationSetting.SessionSetting.AutoNumberSetting == true)
                    {
                        e.Request.Session = new Session();
                        sessionID = m_SessionManager.CreateSessionID();
                        e.Request.Session.ID = sessionID;
                    }
                }
                else
                {
                    e.Request.Session = new Session();
                    sessionID = m_SessionManager.CreateSessionID();
                    e.Request.Session.ID = sessionID;
                }

                // This inner try guarantees that the finally block below removes the ID from the
                // duplicate-check list on every path: early return, NACK or exception.
                try
                {
                    //trace input data
                    SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

                    //start the event handler to handle Request.
                    EventConnect(this, e);

                    // check the event handler's process result
                    if (null == e.Response)
                    {
                        e.Response = new ResConnect();
                        e.Response.Result = GetNackResultByApplicationError("There was no response data from the application\\: Connect Event","1");
                        SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);

                        return;
                    }

                    //trace return data
                    SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);

                    // A session is stored only when the application reports ResultInfo "1". Any
                    // other result leaves no session behind.
                    if (e.Response.Result != null && e.Response.Result.ResultInfo == "1")
                    {
                        if (e.Response.Session != null)
                        {
                            // If the application returns a session with an empty ID, the generated
                            // ID is put back into the response. For example, a generated ID of
                            // "A1" combined with an empty reply ID gives a response ID of "A1".
                            if (String.IsNullOrEmpty(e.Response.Session.ID) == true)
                            {
                                e.Response.Session = new Session();
                                e.Response.Session.ID = sessionID;
                            }
                            else
                            {
                                // An ID supplied by the application replaces the generated one,
                                // and that ID becomes the key the session is stored under.
                                sessionID = e.Response.Session.ID;
                            }
                        }
                        else
                        {
                            // A successful result without any session object is downgraded to a
                            // NACK with code "131", and no session is added.
                            e.Response = new ResConnect();
                            e.Response.Result = GetNackResultByApplicationError("There was no Session ID from the application\\: Connect Event", "131");
                            SDKTrace.Fatal("There was no Session ID from the application\\: ", m_MFPLogInfo);
                            
                            return;
                        }

                        //Add session
                        m_SessionManager.Add(sessionID, e.Request.ApplicationRegistration.No, e.Response.SessionInfoData);
                    }
                }
                finally
                {
                    //Remove session from session duplicate check list
                    m_SessionManager.RemoveFromDuplicateSessionList(sessionID.ToString());
                }
            }
            catch (Exception sdkEx)
            {
                // Exceptions from the handler or from session bookkeeping become a NACK with code
                // "129". The duplicate-list cleanup in the inner finally block has already run by
                // this point.
                e.Response = new ResConnect();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Connect Event", "129");
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
            }
            finally
            {
                //trace return data
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
        }
        #endregion MainControlManager Method

    } //End of class MainControlManager
} //End of namespace SequenceScanLibrary
