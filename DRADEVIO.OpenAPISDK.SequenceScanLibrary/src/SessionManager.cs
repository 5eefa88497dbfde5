using System;
using System.Text;
using System.Collections;
using System.Threading;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary
{
    /// <summary>
    /// Class that has a session ID
    /// </summary>
    class SessionConfirmEventArgs : EventArgs
    {
        /// <summary>
        /// Session ID
        /// </summary>
        public string SessionID;

        /// <summary>
        /// Application No.
        /// </summary>
        public string ApplicationNo;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sessionID"></param>
        /// <param name="applicationNo"></param>
        public SessionConfirmEventArgs(string sessionID, string applicationNo)
        {
            // Carries the session ID and application number passed to the confirm handler when a
            // session has been idle too long.
            this.SessionID = sessionID;
            this.ApplicationNo = applicationNo;
        }
    }

    /// <summary>
    ///  Session manager
    /// </summary>
    class SessionManager : IDisposable
    {
        #region Constant
        /// <summary>
        /// Session verification timer is invalid.
        /// </summary>
        private const string CONFIRM_SESSION_TIMER_IS_INVALID = "The parameter of ConfirmSessionTimer is invalid value in SessionSetting.";

        /// <summary>
        /// Invalid session ID
        /// </summary>
        private const string SESSIONID_IS_INVALID = "The session ID is invalid value.";

        /// <summary>
        /// The session ID is already registered.
        /// </summary>
        private const string SESSIONID_IS_ALREADY_REGIST = "The session ID is already registered.";

        /// <summary>
        /// Session ID unavailable
        /// </summary>
        private const string SESSIONID_UN_AVAILABLE = "Server Busy, unable to create new Session.";
        #endregion

        #region Field

        /// <summary>
        /// Session management dictionary
        /// </summary>
        private Dictionary<string, SessionData> m_SessionDataDictionary;

        /// <summary>
        /// Session verification interval
        /// </summary>
        private long m_IntervalTime;

        /// <summary>
        /// Session verification timer
        /// </summary>
        private Timer m_Timer;

        /// <summary>
        /// Session management dictionary
        /// </summary>
        public IDictionary m_TempSessionDictionary;

        /// <summary>
        /// Session check event
        /// </summary>
        public event SessionConfirmEventHandler EventSessionConfirm;
        #endregion

        #region Constructor
        /// <summary>
        /// Init constructor
        /// </summary>
        private SessionManager()
        {
            m_SessionDataDictionary = new Dictionary<string, SessionData>();
            // -1 is Timeout.Infinite, so without a SessionSetting the timer never fires and
            // sessions never expire.
            this.m_IntervalTime = -1;
            // The timer is created stopped; it starts only when the first session is added.
            m_Timer = new Timer(new TimerCallback(Heart), null, Timeout.Infinite, Timeout.Infinite);
            // Holds IDs handed out but not yet registered, so two calls in the same millisecond
            // cannot return the same ID.
            m_TempSessionDictionary = new Dictionary<string, string>();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="session">Session settings</param>
        public SessionManager(SessionSetting session) : this()
        {
            if (session != null)
            {
                // Confirm Session Timer If it is less than 1000msec, an error occurs
                if (session.ConfirmSessionTimer != 0 && session.ConfirmSessionTimer < 1000)
                {
                    throw new SDKLibraryException(CONFIRM_SESSION_TIMER_IS_INVALID);
                }

                // Check the session if ConfirmSessionTimer is 0
                if (session.ConfirmSessionTimer == 0)
                {
                    this.m_IntervalTime = -1;
                }
                else
                {
                    this.m_IntervalTime = session.ConfirmSessionTimer;
                }
            }
        }
        #endregion

        #region method

        /// <summary>
        /// It creates and returns of session ID.
        /// Format ensures uniqueness : MMddHHmmssfff + three-digit serial number
        /// </summary>
        /// <returns>Session ID</returns>
        public string CreateSessionID()
        {
            // The loop increments j before its first use, so suffixes run from 002 to 1001; 1001
            // gives a four-digit suffix because the format "000" is only a minimum width.
            int j = 1;
            lock (m_TempSessionDictionary.SyncRoot)
            {
                while (j++ <= 1000)
                {
                    // Because of the capacity of 16, a 13-character timestamp plus a 3-digit
                    // suffix fills the builder exactly; the timestamp is read again on each pass,
                    // so a tick change also yields new IDs.
                    System.Text.StringBuilder sessionID = new System.Text.StringBuilder(System.DateTime.Now.ToString("MMddHHmmssfff"), 16)
                                                                              .Append(j.ToString("000"));
                    if (!m_TempSessionDictionary.Contains(sessionID.ToString()) && !this.Exists(sessionID.ToString()))
                    {
                        m_TempSessionDictionary.Add(sessionID.ToString(), "");
                        return sessionID.ToString();
                    }
                }
                // Thrown after 1000 collisions in a row, and only while the lock is held.
                throw new SDKLibraryException(SESSIONID_UN_AVAILABLE);
            }
        }

        /// <summary>
        /// Check whether the session is registered
        /// </summary>
        /// <param name="sessionID">Session ID</param>
        /// <returns>TRUE : Session exists  FALSE : Session not exist</returns>
        public Boolean Exists(string sessionID)
        {
            lock (((IDictionary)m_SessionDataDictionary).SyncRoot)
            {
                if (m_SessionDataDictionary.ContainsKey(sessionID))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Register in the session management table
        /// </summary>
        /// <param name="sessionID">Session ID</param>
        /// <param name="applicationNo">Application No.</param>
        /// <param name="sessionInfoData">Session information</param>
        public void Add(string sessionID, string applicationNo, Hashtable sessionInfoData)
        {
            if (sessionID == null || sessionID.Length == 0)
            {
                //- Session ID invalid
                throw new SDKLibraryException(SESSIONID_IS_INVALID);
            }

            lock (((IDictionary)m_SessionDataDictionary).SyncRoot)
            {
                // The check and the Add that follows are under one lock, so registration and the
                // timer start are consistent.
                if (Exists(sessionID))
                {
                    throw new SDKLibraryException(SESSIONID_IS_ALREADY_REGIST);
                }

                m_SessionDataDictionary.Add(sessionID, new SessionData(sessionID, applicationNo, sessionInfoData));

                //- first session entries it starts the timer
                if (m_SessionDataDictionary.Count == 1)
                {
                    StartSessionTimer();
                }
            }
        }

        /// <summary>
        ///  Delete the session information
        /// </summary>
        /// <param name="sessionID">Session ID</param>
        public void Remove(string sessionID)
        {
            lock (((IDictionary)m_SessionDataDictionary).SyncRoot)
            {
                if (m_SessionDataDictionary.ContainsKey(sessionID))
                {
                    m_SessionDataDictionary.Remove(sessionID);
                    //- stop the timer when no session remains
                    if (m_SessionDataDictionary.Count == 0)
                    {
                        StopSessionTimer();
                    }
                }
            }
        }

        /// <summary>
        /// Delete Session information : SessionInfo Hashtable 
        /// </summary>
        /// <param name="sessionID">Session ID</param>
        public void RemoveSessionInfoData(string sessionID)
        {
            lock (((IDictionary)m_SessionDataDictionary).SyncRoot)
            {
                if (m_SessionDataDictionary.ContainsKey(sessionID) && m_SessionDataDictionary[sessionID].SessionInfoData != null)
                {
                    m_SessionDataDictionary[sessionID].SessionInfoData.Clear();
                }
            }
        }

        /// <summary>
        /// Delete Session duplicate check list
        /// </summary>
        /// <param name="sessionID">Session ID</param>
        public void RemoveFromDuplicateSessionList(string sessionID)
        {
            lock (m_TempSessionDictionary.SyncRoot)
            {
                // Must be called once the ID is registered or dropped; otherwise the ID stays
                // reserved and lowers the 1000-try pool.
                m_TempSessionDictionary.Remove(sessionID.ToString());
            }
        }

        /// <summary>
        /// Get Session information
        /// </summary>
        /// <param name="sessionID">Session ID</param>
        /// <returns>Session information</returns>
        public Hashtable GetSessionInfoData(string sessionID)
        {
            lock (((IDictionary)m_SessionDataDictionary).SyncRoot)
            {
                if (m_SessionDataDictionary.ContainsKey(sessionID))
                {
                    // A shallow copy, so a caller changing the table does not change the stored
                    // one, though the values are shared. Returns null if SessionInfoData is null.
                    Hashtable info = m_SessionDataDictionary[sessionID].SessionInfoData;
                    return info == null ? null : (Hashtable)info.Clone();
                }
            }
            return null;
        }

        /// <summary>
        /// Change session information
        /// </summary>
        /// <param name="sessionID">Session ID</param>
        /// <param name="sessionInfoData">Session information</param>
        /// <returns> TRUE : Session information changed  FALSE : Session not exist</returns>
        public Boolean ChangeSessionInfoData(string sessionID, Hashtable sessionInfoData)
        {
            lock (((IDictionary)m_SessionDataDictionary).SyncRoot)
            {
                if (m_SessionDataDictionary.ContainsKey(sessionID))
                {
                    // Stores the caller's table by reference, with no copy.
                    m_SessionDataDictionary[sessionID].SessionInfoData = sessionInfoData;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Update session deadline
        /// </summary>
        /// <param name="sessionID">Session ID</param>
        public void Touch(string sessionID)
        {
            lock (((IDictionary)m_SessionDataDictionary).SyncRoot)
            {
                if (m_SessionDataDictionary.ContainsKey(sessionID))
                {
                    // Resets the idle clock that Heart compares against the interval.
                    m_SessionDataDictionary[sessionID].Touch();
                }
            }
        }

        /// <summary>
        /// Start the session check timer
        /// </summary>
        private void StartSessionTimer()
        {
            // The interval is used for both the first run and the period, so the first check comes
            // one interval after the first session.
            this.m_Timer.Change(m_IntervalTime, m_IntervalTime);
        }

        /// <summary>
        /// Stop the session check timer
        /// </summary>
        private void StopSessionTimer()
        {
            this.m_Timer.Change(Timeout.Infinite, Timeout.Infinite);
        }

        /// <summary>
        /// Callback of session check timer
        /// </summary>
        /// <param name="state">Specific Param</param>
        private void Heart(object state)
        {
            // Quick exit without the lock; the lock below guards the real walk over the table.
            if (m_SessionDataDictionary.Count == 0)
            {
                return;
            }

            lock (((IDictionary)m_SessionDataDictionary).SyncRoot)
            {
                // Iterates over a copy, because entries are removed from the dictionary inside the
                // loop.
                foreach (SessionData session in new List<SessionData>(m_SessionDataDictionary.Values))
                {
                    //- confirm session if elapsed time of the session info exceed the interval time 
                    if (session.IsElapsed(m_IntervalTime))
                    {
                        //- if there is the session that doesn't respond against Confirm Event request, delete session from the table
                        if (!EventSessionConfirm(this, new SessionConfirmEventArgs(session.SessionID, session.ApplicationNo)))
                        {
                            m_SessionDataDictionary.Remove(session.SessionID);

                            //- stop timer if there is no entry
                            if (m_SessionDataDictionary.Count == 0)
                            {
                                StopSessionTimer();
                            }
                        }

                    }
                }
            }
        }
        #endregion

        #region IDisposable, destructor
        /// <summary>
        /// Process to release resources used by SessionManager
        /// </summary>
        public void Dispose()
        {
            // The timer is disposed first so no Heart callback runs against the cleared table.
            this.m_Timer.Dispose();
            m_SessionDataDictionary.Clear();
        }
        #endregion
    }
}
