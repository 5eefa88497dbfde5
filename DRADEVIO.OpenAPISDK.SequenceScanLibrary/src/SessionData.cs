/*
 * Holds one session's ID, application number and session data table, together with a last-access
 * time. IsElapsed compares that time plus a timeout in milliseconds against the current clock, and
 * Touch moves the time to now.
 */
using System;
using System.Collections;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary
{
    class SessionData
    {
        string m_SessionID = null;
        string m_ApplicationNo = null;
        Hashtable m_SessionInfoData = null;
        DateTime m_LastAccessDateTime = default(DateTime);

		private SessionData()
		{
			m_LastAccessDateTime = DateTime.Now;
		}

        public SessionData(string sessionID, string applicationNo, Hashtable sessionInfoData)
        {
            m_SessionID = sessionID;
            m_ApplicationNo = applicationNo;
            m_SessionInfoData = sessionInfoData;
        }

        public bool IsElapsed(long elapsedTime)
        {
            // The session is elapsed once last access plus elapsedTime is at or before now. For
            // example, with a last access of 10:00:00.000 and elapsedTime 5000, the result is true
            // from 10:00:05.000 on.
            if (m_LastAccessDateTime.AddMilliseconds(Convert.ToDouble(elapsedTime)).CompareTo(DateTime.Now) <= 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// This restarts the timeout window that IsElapsed measures from.
        /// </summary>
        public void Touch()
        {
            m_LastAccessDateTime = DateTime.Now;
        }

        public string SessionID
        {
            get
            {
                return m_SessionID;
            }
        }

        internal string ApplicationNo
        {
            get
            {
                return m_ApplicationNo;
            }
            set
            {
                m_ApplicationNo = value;
            }
        }

        public System.Collections.Hashtable SessionInfoData
        {
            get
            {
                return m_SessionInfoData;
            }
            set
            {
                m_SessionInfoData = value;
            }
        }
    }
}
