/*
 * Groups the ScanD and common setup settings into one serializable object; with no constructor,
 * both properties stay null until assigned.
 */
using System;

namespace DRADEVIO.SortManagerApSetup.DataModels {
    [Serializable]
    public class SetupApplicationSetting {
        private SetupScanDSetting m_SetupScanDSetting;
        private SetupCommonSetting m_SetupCommonSetting;

        public SetupScanDSetting SetupScanDSetting {
            get { return m_SetupScanDSetting; }
            set { m_SetupScanDSetting = value; }
        }

        public SetupCommonSetting SetupCommonSetting {
            get { return m_SetupCommonSetting; }
            set { m_SetupCommonSetting = value; }
        }
    }
}
