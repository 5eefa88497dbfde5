/*
 * Talks to the ScanBrowser application at one IP address. Each operation refreshes the main
 * control manager settings and sends either the request's prebuilt BaseObject or a converted
 * message. The returned status then goes to CheckConnectionResult. The timed StartJob overload
 * schedules a one-shot Timer whose thread-pool callback runs the synchronous StartJob and reports
 * through a delegate. The pending timers are kept in a list that is locked whenever it changes.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS;
using System.Collections.Generic;
using System.Threading;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.AppRequests
{
    internal class ScanBrowserClient : ScanClientBase
    {
        /// <summary>
        /// Holding each pending Timer keeps it referenced until its callback has run. Otherwise an
        /// unreferenced timer could be collected before it fires.
        /// </summary>
        private LinkedList<Timer> m_Timers;

        public ScanBrowserClient(string ipAddress)
            : base(ipAddress, ApplicationType)
        {
            m_Timers = new LinkedList<Timer>();
        }

        /// <summary>
        /// This static field is initialized before any instance constructor runs, so the base
        /// constructor receives ScanBrowser.
        /// </summary>
        public static readonly ApplicationType ApplicationType = ApplicationType.ScanBrowser;

        protected void BackGroundThread(object state)
        {
            // The state array is laid out as [0] operation name, [1] request, [2] callback, [3]
            // the Timer itself.
            object[] args = (object[])state;
            StartJobRequest request = (StartJobRequest)args[1];
            StartJobResponseEventArgs eventArgs = new StartJobResponseEventArgs(request);
            // Failures are not rethrown. They become a false result plus the exception on the
            // event args.
            try
            {
                this.StartJob(request);
                eventArgs.SetResult(true);
            }
            catch (System.Exception ex)
            {
                eventArgs.SetResult(false);
                eventArgs.SetException(ex);
            }
            finally
            {
                // Runs in finally, so the callback gets the IP address and the outcome whether
                // StartJob succeeded or failed.
                eventArgs.SetIPAddress(m_MainControlManager.AddressInfo.IPAddress);
                ((StartJobResponseEventHandler)args[2])(this, eventArgs);
            }
            // Drops the finished timer from the pending list after the callback returns.
            lock (m_Timers) { m_Timers.Remove((Timer)args[3]); }
        }

        public void StartJob(StartJobRequest request)
        {
            UpdateMainControlManagerSetting();

            StatusInfo status;
            // A non-null BaseObject is sent as is. Otherwise the request is converted to the
            // protocol message.
            if (request.BaseObject != null)
            {
                status = m_MainControlManager.StartJob(request.BaseObject);
            }
            else
            {
                status = m_MainControlManager.StartJob(request.ToReqStartJob());
            }

            {
                CheckConnectionResult(status);
            }
        }

        /// <summary>
        /// dueTime is the delay in milliseconds. The Timeout.Infinite period makes the timer fire
        /// only once.
        /// </summary>
        public void StartJob(StartJobRequest request, int dueTime, StartJobResponseEventHandler callback)
        {
            object[] args = new object[]
                                {
                                    "StartJob",
                                    request,
                                    callback,
                                    null
                                };
            args[3] = new Timer(new TimerCallback(BackGroundThread), args, dueTime, Timeout.Infinite);
            lock (this.m_Timers) { this.m_Timers.AddLast((Timer)args[3]); }
        }

        /// <summary>
        /// Follows the same settings-refresh, send and status-check sequence, using the manager's
        /// CloseApplication.
        /// </summary>
        public void CloseBrowserApplication(CloseBrowserApplicationRequest request)
        {
            UpdateMainControlManagerSetting();

            StatusInfo status;
            if (request.BaseObject != null)
            {
                status = m_MainControlManager.CloseApplication(request.BaseObject);
            }
            else
            {
                status = m_MainControlManager.CloseApplication(request.ToReqCloseApplication());
            }

            {
                CheckConnectionResult(status);
            }
        }

        /// <summary>
        /// Start-key status is sent as the manager's job receipt state message.
        /// </summary>
        public void ChangeStartKeyStatus(ChangeStartKeyStatusRequest request)
        {
            UpdateMainControlManagerSetting();

            StatusInfo status;
            if (request.BaseObject != null)
            {
                status = m_MainControlManager.SetJobReceiptState(request.BaseObject);
            }
            else
            {
                status = m_MainControlManager.SetJobReceiptState(request.ToReqSetJobReceiptState());
            }

            {
                CheckConnectionResult(status);
            }
        }
    }
}
