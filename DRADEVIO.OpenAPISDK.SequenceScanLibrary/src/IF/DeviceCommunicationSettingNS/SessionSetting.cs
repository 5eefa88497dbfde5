using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// Session settings: whether the SDK numbers sessions itself and the session confirm interval in milliseconds (0 = off).
    /// </summary>
    public class SessionSetting
    {
        // ---------------------------------------------------------
        // Attributes definition
        // ---------------------------------------------------------
        private bool m_AutoNumberSetting;
        private int m_ConfirmSessionTimer;

        // ---------------------------------------------------------
        // Method definition
        // ---------------------------------------------------------

        /// <summary>
        /// Constructor
        /// </summary>
        public SessionSetting()
        {
        }

        /// <summary>
        /// This method gets self instance copied.
        /// </summary>
        /// <returns>Object clone</returns>
        public SessionSetting Clone()
        {
            SessionSetting copied = new SessionSetting();
            copied.AutoNumberSetting = m_AutoNumberSetting;
            copied.ConfirmSessionTimer = m_ConfirmSessionTimer;
            return copied;
        }

        /// <summary>
        /// This method verifies self instance equals parameter obj or not.
        /// </summary>
        /// <param name="obj">Object to be verified</param>
        /// <returns>True: equal, False: unequal</returns>
        public bool Equals(SessionSetting obj)
        {
            if (obj != null)
            {
                if (!obj.AutoNumberSetting.Equals(m_AutoNumberSetting))
                {
                    return false;
                }
                if (!obj.ConfirmSessionTimer.Equals(m_ConfirmSessionTimer))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        // ---------------------------------------------------------
        // Properties
        // ---------------------------------------------------------
        /// <summary>
        /// AutoNumberSetting
        /// </summary>
        public bool AutoNumberSetting
        {
            get { return m_AutoNumberSetting; }
            set { m_AutoNumberSetting = value; }
        }

        /// <summary>
        /// ConfirmSessionTimer
        /// </summary>
        public int ConfirmSessionTimer
        {
            get { return m_ConfirmSessionTimer; }
            set { m_ConfirmSessionTimer = value; }
        }
    }
}
