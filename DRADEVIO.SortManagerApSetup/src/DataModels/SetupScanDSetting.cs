/*
 * Holds the ScanD server and job-notification endpoint values: an address, a port and an int SSL
 * setting for each, plus a shared timeout. Defaults are set in the constructor, and nothing is
 * validated.
 */
using System;

namespace DRADEVIO.SortManagerApSetup.DataModels {
    [Serializable]
    public class SetupScanDSetting {
        private string m_ServerAddress;
        private int m_ServerPortNo;
        /// <summary>
        /// The SSL and notify settings are ints rather than bools and default to 1; any int value
        /// is accepted.
        /// </summary>
        private int m_ServerSslSetting;
        private int m_JobNotifySetting;
        private string m_JobNotifyAddress;
        private int m_JobNotifyPortNo;
        private int m_JobNotifySslSetting;
        private int m_Timeout;

        /// <summary>
        /// Both addresses start empty while the ports default to 50002 and 50004, so only the ports
        /// have non-empty defaults.
        /// </summary>
        public SetupScanDSetting() {
            m_ServerAddress = "";
            m_ServerPortNo = 50002;
            m_ServerSslSetting = 1;
            m_JobNotifySetting = 1;
            m_JobNotifyAddress = "";
            m_JobNotifyPortNo = 50004;
            m_JobNotifySslSetting = 1;
            // The timeout defaults to 120; this class fixes no unit for it.
            m_Timeout = 120;
        }

        public string ServerAddress {
            get { return m_ServerAddress; }
            set { m_ServerAddress = value; }
        }

        public int ServerPortNo {
            get { return m_ServerPortNo; }
            set { m_ServerPortNo = value; }
        }

        public int ServerSslSetting {
            get { return m_ServerSslSetting; }
            set { m_ServerSslSetting = value; }
        }

        public int JobNotifySetting {
            get { return m_JobNotifySetting; }
            set { m_JobNotifySetting = value; }
        }

        public string JobNotifyAddress {
            get { return m_JobNotifyAddress; }
            set { m_JobNotifyAddress = value; }
        }

        public int JobNotifyPortNo {
            get { return m_JobNotifyPortNo; }
            set { m_JobNotifyPortNo = value; }
        }

        public int JobNotifySslSetting {
            get { return m_JobNotifySslSetting; }
            set { m_JobNotifySslSetting = value; }
        }

        public int Timeout {
            get { return m_Timeout; }
            set { m_Timeout = value; }
        }
    }
}
