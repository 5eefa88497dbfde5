using System;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmSettingNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqStartStopPollingNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqCloseApplicationNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary
{
    /// <summary>
    /// Class that manages the received processing and device event.
    /// </summary>
    public partial class MainControlManager : IDisposable
    {
        /// <summary>
        /// Function protected method performing the event notification Disconnect
        /// </summary>
        /// <param name="sender">Event notification source</param>
        /// <param name="e">Event data</param>
        protected virtual void OnEventDisconnect(object sender, DisconnectEventArgs e)
        {
            // The incoming report is serialized and traced before anything else, so a trace exists
            // even if the handler later throws.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            SDKTrace.Trace(e.Report.XmlSerialize(), m_MFPLogInfo);
            string annotation = null;
            try
            {
                // Reports have no response object, so every outcome is recorded only as a trace
                // annotation rather than returned to the device.
                if (this.EventDisconnect != null)
                {
                    SDKTrace.Trace(e.Report.XmlSerialize(), m_MFPLogInfo);
                    // Call the application Disconnect event processing
                    this.EventDisconnect(this, e);

                    // When the in-table I have a session, and erased
                    if (m_SessionManager != null && e.Report.Session.ID != null && m_SessionManager.Exists(e.Report.Session.ID))
                    {
                        // The session is removed only after the application handler has run, so
                        // the handler can still look up its session data during Disconnect; with
                        // no handler registered, the session stays in the table.
                        m_SessionManager.Remove(e.Report.Session.ID);
                    }
                    // Reaching this line means the handler returned without throwing.
                    annotation = ACCEPT_REPORT_NORMALLY;
                }
                else
                {
                    annotation = "The event handler is not registered\\: ";
                }
            }
            catch (Exception ex)
            {
                // The exception is turned into a trace line and not rethrown, so a failing
                // application handler never propagates back to the device side.
                annotation = string.Format(
                    "Application exception occurred:\\" +
                    "Message: {0}\\" +
                    "Source : {1}\\" +
                    "Type   : {2}\\" +
                    "Name   : {3}",
                    ex.Message,
                    ex.Source,
                    ex.TargetSite.DeclaringType.FullName,
                    ex.TargetSite.Name);
            }
            finally
            {
                SDKTrace.Trace(annotation, m_MFPLogInfo);
            }
        }

        /// <summary>
        /// The protected virtual method that implements the notification of the GetApplicationConfiguration
        /// </summary>
        /// <param name="sender">Event notification source</param>
        /// <param name="e">Event data</param>
        protected virtual void OnEventGetApplicationConfiguration(object sender, GetApplicationConfigurationEventArgs e)
        {
            // Request events share one pattern: check the session, call the handler, fill in a
            // NACK result for any missing response, and always trace the reply.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            // Every failure path below assigns e.Response, because the finally block serializes it
            // and would throw on null.
            try
            {
                //- Check if there is a session
                if (m_SessionManager.Exists(e.Request.Session.ID))
                {
                    // In perform the updated time, especially the session has also not received the Heart
                    m_SessionManager.Touch(e.Request.Session.ID);
                }
                else
                {
                    // Code 131 means no session: the handler is never called, and the request does
                    // not refresh any session.
                    e.Response = new ResGetApplicationConfiguration();

                    e.Response.Result = GetNackResultByApplicationError(
                        "A session is not established to the application\\: GetApplicationConfiguration Event",
                        "131");

                    // The return leaves through the finally block, so the NACK response is still
                    // traced.
                    SDKTrace.Fatal("A session is not established to the application\\: ", m_MFPLogInfo);
                    return;
                }

                // Call the processing if registered in the processing application
                if (this.EventGetApplicationConfiguration != null)
                {
                    // Call GetApplicationConfiguration event processing
                    this.EventGetApplicationConfiguration(this, e);

                    // A handler that forgets to set a reply still yields a well-formed NACK with
                    // code 1 instead of a null response.
                    if (e.Response == null)
                    {
                        e.Response = new ResGetApplicationConfiguration();
                        e.Response.Result = GetNackResultByApplicationError(
                            "There was no response data from the application\\: GetApplicationConfiguration Event",
                            "1");

                        SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
                    }
                }
                else
                {
                    // Code 130 is the reply when no application handler is registered, even though
                    // the session was valid and has already been touched.
                    e.Response = new ResGetApplicationConfiguration();
                    e.Response.Result = GetNackResultByApplicationError(
                        "The event handler is not registered\\: GetApplicationConfiguration Event",
                        "130");

                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);
                }
            }
            catch (Exception ex)
            {
                // Code 129 covers any exception from the session check or the handler, and it
                // replaces any partial response the handler may have set.
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                e.Response = new ResGetApplicationConfiguration();
                e.Response.Result = GetNackResultByApplicationError(
                    "Internal exception.\\:GetApplicationConfiguration Event",
                    "129");
            }
            finally
            {
                // Traced in finally so every exit path, including the early return, logs what is
                // sent back.
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Function protected method performing the notification of JobStatus event
        /// </summary>
        /// <param name="sender">The event notification source</param>
        /// <param name="e">Event data</param>
        protected virtual void OnEventJobStatus(object sender, JobStatusEventArgs e)
        {
            // JobStatus is a report: there is no session check and no reply, only a trace
            // annotation of the outcome.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            SDKTrace.Trace(e.Report.XmlSerialize(), m_MFPLogInfo);
            string annotation = null;
            try
            {
                if (this.EventJobStatus != null)
                {
                    // Call the application JobStatus event processing
                    this.EventJobStatus(this, e);

                    // Set only after the handler has returned normally; a throw goes to the catch
                    // and is recorded instead.
                    annotation = ACCEPT_REPORT_NORMALLY;
                }
                else
                {
                    annotation = "The event handler is not registered\\: ";
                }
            }
            catch (Exception ex)
            {
                // The handler's exception is logged, not rethrown, so a report always counts as
                // delivered.
                annotation = string.Format(
                    "Application exception occurred:\\" +
                    "Message: {0}\\" +
                    "Source : {1}\\" +
                    "Type   : {2}\\" +
                    "Name   : {3}",
                    ex.Message,
                    ex.Source,
                    ex.TargetSite.DeclaringType.FullName,
                    ex.TargetSite.Name);
            }
            finally
            {
                SDKTrace.Trace(annotation, m_MFPLogInfo);
            }
        }

        /// <summary>
        /// The protected virtual method that implements the notification of the ConfirmSetting
        /// </summary>
        /// <param name="sender">Event notification source</param>
        /// <param name="e">Event data</param>
        protected virtual void OnEventConfirmSetting(object sender, ConfirmSettingEventArgs e)
        {
            // Same contract as the other request events: code 131 for no session, 1 for no
            // response, 130 for no handler, 129 for an exception.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);
            try
            {
                //- Check if there is a session
                if (m_SessionManager.Exists(e.Request.Session.ID))
                {
                    // In perform the updated time, especially the session has also not received the Heart
                    m_SessionManager.Touch(e.Request.Session.ID);
                }
                else
                {
                    e.Response = new ResConfirmSetting();
                    // Code 131 is returned before the handler runs, so the application never sees
                    // requests for unknown sessions.
                    e.Response.Result = GetNackResultByApplicationError(
                        "A session is not established to the application\\: ConfirmSetting Event",
                        "131");

                    SDKTrace.Fatal("A session is not established to the application\\: ", m_MFPLogInfo);
                    return;
                }

                // Call the processing if registered in the processing application
                if (this.EventConfirmSetting != null)
                {
                    // Call ConfirmSetting event processing
                    this.EventConfirmSetting(this, e);

                    // A null reply from the handler is replaced with a code 1 NACK so the device
                    // always gets a Result.
                    if (e.Response == null)
                    {
                        e.Response = new ResConfirmSetting();
                        e.Response.Result = GetNackResultByApplicationError(
                            "There was no response data from the application\\: ConfirmSetting Event",
                            "1");

                        SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
                    }
                }
                else
                {
                    e.Response = new ResConfirmSetting();
                    e.Response.Result = GetNackResultByApplicationError(
                        "The event handler is not registered\\: ConfirmSetting Event",
                        "130");

                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);
                }
            }
            catch (Exception ex)
            {
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);

                e.Response = new ResConfirmSetting();
                e.Response.Result = GetNackResultByApplicationError(
                    "Internal exception.\\:ConfirmSetting Event",
                    "129");
            }
            finally
            {
                // This line needs e.Response to be non-null; every branch above guarantees it.
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// The protected virtual method that implements the notification of the CloseScreen
        /// </summary>
        /// <param name="sender">Event notification source</param>
        /// <param name="e">Event data</param>
        protected virtual void OnEventCloseScreen(object sender, CloseScreenEventArgs e)
        {
            // Same request pattern as GetApplicationConfiguration; the session is touched before
            // the handler is called.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            try
            {
                // Check if there is a session
                if (m_SessionManager.Exists(e.Request.Session.ID))
                {
                    // In perform the updated time, especially the session has also not received the Heart
                    m_SessionManager.Touch(e.Request.Session.ID);
                }
                else
                {
                    e.Response = new ResCloseScreen();
                    // Code 131 is used when the session table has no entry for this ID.
                    e.Response.Result = GetNackResultByApplicationError(
                        "A session is not established to the application\\: CloseScreen Event",
                        "131");

                    SDKTrace.Fatal("A session is not established to the application\\: ", m_MFPLogInfo);
                    return;
                }
                // Call the processing if registered in the processing application
                if (this.EventCloseScreen != null)
                {
                    // Call CloseScreen event processing
                    this.EventCloseScreen(this, e);

                    // The handler must assign e.Response; if it does not, a code 1 NACK is sent
                    // instead.
                    if (e.Response == null)
                    {
                        e.Response = new ResCloseScreen();
                        e.Response.Result = GetNackResultByApplicationError(
                            "There was no response data from the application\\: CloseScreen Event",
                            "1");

                        SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
                    }
                }
                else
                {
                    e.Response = new ResCloseScreen();
                    e.Response.Result = GetNackResultByApplicationError(
                        "The event handler is not registered\\: CloseScreen Event",
                        "130");

                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);
                }
            }
            catch (Exception ex)
            {
                // Code 129 replaces whatever the handler set before it threw.
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);

                e.Response = new ResCloseScreen();
                e.Response.Result = GetNackResultByApplicationError(
                    "Internal exception.\\:CloseScreen Event",
                    "129");
            }
            finally
            {
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// The protected virtual method that implements the notification of the ConfirmStartJob
        /// </summary>
        /// <param name="sender">Event notification source</param>
        /// <param name="e">Event data</param>
        protected virtual void OnEventConfirmStartJob(object sender, ConfirmStartJobEventArgs e)
        {
            // Same request pattern; a valid session is touched here, so this request also counts
            // as activity for the timeout check.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            try
            {
                // Check if there is a session
                if (m_SessionManager.Exists(e.Request.Session.ID))
                {
                    // In perform the updated time, especially the session has also not received the Heart
                    m_SessionManager.Touch(e.Request.Session.ID);
                }
                else
                {
                    e.Response = new ResConfirmStartJob();
                    // Code 131 is used when no session exists; the job-start handler is not
                    // called.
                    e.Response.Result = GetNackResultByApplicationError(
                        "A session is not established to the application\\: ConfirmStartJob Event",
                        "131");

                    SDKTrace.Fatal("A session is not established to the application\\: ", m_MFPLogInfo);
                    return;
                }

                // Call the processing if registered in the processing application
                if (this.EventConfirmStartJob != null)
                {
                    // Call ConfirmStartJob event processing
                    this.EventConfirmStartJob(this, e);

                    // A code 1 NACK is substituted when the handler leaves no response.
                    if (e.Response == null)
                    {
                        e.Response = new ResConfirmStartJob();
                        e.Response.Result = GetNackResultByApplicationError(
                            "There was no response data from the application\\: ConfirmStartJob Event",
                            "1");

                        SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
                    }
                }
                else
                {
                    e.Response = new ResConfirmStartJob();
                    e.Response.Result = GetNackResultByApplicationError(
                        "The event handler is not registered\\: ConfirmStartJob Event",
                        "130");

                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);
                }
            }
            catch (Exception ex)
            {
                // An exception from the session check or the handler becomes a code 129 NACK and
                // is not rethrown.
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);

                e.Response = new ResConfirmStartJob();
                e.Response.Result = GetNackResultByApplicationError(
                    "Internal exception.\\:ConfirmStartJob Event",
                    "129");
            }
            finally
            {
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Function protected method performing the notification of NotifyCloseScreen event
        /// </summary>
        /// <param name="sender">The event notification source</param>
        /// <param name="e">Event data</param>
        protected virtual void OnEventNotifyCloseScreen(object sender, NotifyCloseScreenEventArgs e)
        {
            // NotifyCloseScreen is a report, so it gets no session check, no touch, and no reply
            // object.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            SDKTrace.Trace(e.Report.XmlSerialize(), m_MFPLogInfo);
            string annotation = null;
            try
            {
                if (this.EventNotifyCloseScreen != null)
                {
                    // Call the application NotifyCloseScreen event processing
                    this.EventNotifyCloseScreen(this, e);

                    annotation = ACCEPT_REPORT_NORMALLY;
                }
                else
                {
                    annotation = "The event handler is not registered\\: ";
                }
            }
            catch (Exception ex)
            {
                // Handler exceptions are reduced to a trace annotation.
                annotation = string.Format(
                    "Application exception occurred:\\" +
                    "Message: {0}\\" +
                    "Source : {1}\\" +
                    "Type   : {2}\\" +
                    "Name   : {3}",
                    ex.Message,
                    ex.Source,
                    ex.TargetSite.DeclaringType.FullName,
                    ex.TargetSite.Name);
            }
            finally
            {
                SDKTrace.Trace(annotation, m_MFPLogInfo);
            }
        }

        /// <summary>
        /// The protected virtual method that implements the notification of the NotifyScreenData
        /// </summary>
        /// <param name="sender">Event notification source</param>
        /// <param name="e">Event data</param>
        protected virtual void OnEventNotifyScreenData(object sender, NotifyScreenDataEventArgs e)
        {
            // Same request pattern; the codes are 131, 1, 130 and 129 as in the other request
            // handlers.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            try
            {
                // Check if there is a session
                if (m_SessionManager.Exists(e.Request.Session.ID))
                {
                    // In perform the updated time, especially the session has also not received the Heart
                    m_SessionManager.Touch(e.Request.Session.ID);
                }
                else
                {
                    e.Response = new ResNotifyScreenData();
                    // Code 131: no session, so the screen data is not passed to the application.
                    e.Response.Result = GetNackResultByApplicationError(
                        "A session is not established to the application\\: NotifyScreenData Event",
                        "131");

                    SDKTrace.Fatal("A session is not established to the application\\: ", m_MFPLogInfo);
                    return;
                }

                // Call the processing if registered in the processing application
                if (this.EventNotifyScreenData != null)
                {
                    // Call NotifyScreenData event processing
                    this.EventNotifyScreenData(this, e);

                    // A code 1 NACK stands in for a missing reply.
                    if (e.Response == null)
                    {
                        e.Response = new ResNotifyScreenData();
                        e.Response.Result = GetNackResultByApplicationError(
                            "There was no response data from the application\\: NotifyScreenData Event",
                            "1");

                        SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
                    }
                }
                else
                {
                    e.Response = new ResNotifyScreenData();
                    e.Response.Result = GetNackResultByApplicationError(
                        "The event handler is not registered\\: NotifyScreenData Event",
                        "130");

                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);
                }
            }
            catch (Exception ex)
            {
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                // An internal error yields a code 129 NACK.
                e.Response = new ResNotifyScreenData();
                e.Response.Result = GetNackResultByApplicationError(
                    "Internal exception.\\:NotifyScreenData Event",
                    "129");
            }
            finally
            {
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Error information before application to Result generating type NACK
        /// </summary>
        /// <param name="description">Additional details string</param>
        /// <param name="errorCode">error code</param>
        /// <returns>Result type</returns>
        private Result GetNackResultByApplicationError(string description, string errorCode)
        {
            // Builds the NACK result used by all request handlers; the device gets the fixed text
            // followed by the per-event detail.
            Result result = new Result();
            // ResultInfo "2" is the value this library always uses for NACK results.
            result.ResultInfo = "2";
            result.ErrorInfo = new ErrorInfo();
            result.ErrorInfo.Code = errorCode;
            result.ErrorInfo.Description = "Application Error\\\\Please try again later,\\or contact a system administrator.\\\\[Detail]\\" + description;
            return result;
        }

        #region Property
        // AddressInfo, CommonLibrarySetting, DeviceCommunicationSetting and ReceiveFunctionVersionList
        // are declared once, in MainControlManager.cs.
        /// <summary>
        /// Get the acquired device information
        /// </summary>
        /// <value>
        /// Device information are values ​​acquired and set, network information(returns null when not device information acquisition and setting)
        /// Nothing returns the unneeded capabilities. If the request information does not exist, unmodified device information did not respond to the device.
        /// Return the device communications settings applied when the application does not have a device information acquisition function.
        /// </value>
        public DeviceInfo DeviceInfo
        {
            get
            {
                // Returns a copy of the stored device information, or null when it has not been
                // acquired.
                return m_Configuration.DeviceInfo != null ? m_Configuration.DeviceInfo.Clone() : null;
            }
        }

        /// <summary>
        /// Get the event reception status
        /// </summary>
        /// <value>
        /// true  : during the event is received
        /// false : event is not received
        /// </value>
        public bool IsStartingReceiveEvent
        {
            get
            {
                return m_IsStartingReceiveEvent;
            }
        }

        #endregion

        #region IDisposable, the destructor
        /// <summary>
        /// Process to release resources used by MainControlManager
        /// </summary>
        public void Dispose()
        {
            // Disposing only clears the device communication setting through this call.
            ClearDeviceCommunicationSetting();
        }
        #endregion
    }
}
