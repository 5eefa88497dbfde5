/*
 * Holds general setup values for the application, such as log output, drive, server addresses,
 * retry count and item-count limits, each with a default set in the constructor. The properties
 * are plain get/set pairs with no validation or cross-checks, so any range or relation between
 * values must be kept by the code that sets or reads them. The class is serializable, so runtime
 * serialization stores and restores it through its private fields.
 */
using System;

namespace DRADEVIO.SortManagerApSetup.DataModels {
    [Serializable]
    public class SetupCommonSetting {
        private string m_ApLogFilePath;
        private int m_OutputType;
        private int m_MaxLogSize;
        private string m_DriveName;
        private int m_AllowRate;
        private string m_AppBtnName;
        private string m_LoginServer;
        private string m_DataServer;
        private int m_IsSchema;
        private int m_RetryCount;
        private int m_MaxPopupItems;
        private int m_MaxMailItems;
        private int m_MaxMaxPopupItems;
        private int m_MaxMaxMailItems;
        private int m_MaxMFPItems;
        private int m_ServiceWaitTime;
        private int m_MaxLimitMailSize;
        private int m_MaxNoticeItems;
        private int m_MaxNoticeGroupItems;
        private int m_MaxRenameRuleItems;
        private int m_MaxSortItems;
        private int m_MaxTargetFolderItems;
        private int m_MaxUseButtonItems;
        private bool m_SMBLoginInfoFlag;

        /// <summary>
        /// AppBtnName is the one field not assigned here, so it defaults to null, while every other
        /// string starts as "" or "C".
        /// </summary>
        public SetupCommonSetting() {
            m_ApLogFilePath = "";
            m_OutputType = 0;
            // This class fixes no unit for sizes, rates, times or counts; each value is stored
            // exactly as given.
            m_MaxLogSize = 10;
            // The default drive is the bare letter, with no colon or path separator.
            m_DriveName = "C";
            m_AllowRate = 10;
            m_LoginServer = "";
            m_DataServer = "";
            // IsSchema is an int rather than a bool, so any value, not only 0 and 1, is accepted
            // and kept.
            m_IsSchema = 0;
            m_RetryCount = 10;
            m_MaxPopupItems = 10;
            m_MaxMailItems = 10;
            m_MaxMFPItems = 10;
            m_ServiceWaitTime = 30;
            // Each MaxMax value starts at ten times its Max counterpart (100 against 10), and
            // nothing here checks that a Max value stays within its MaxMax value.
            m_MaxMaxPopupItems = 100;
            m_MaxMaxMailItems = 100;
            m_MaxLimitMailSize = 10;
            m_MaxNoticeItems = 50;
            m_MaxNoticeGroupItems = 100;
            m_MaxRenameRuleItems = 50;
            this.m_MaxSortItems = 100;
            m_MaxTargetFolderItems = 100;
            m_MaxUseButtonItems = 100;
            m_SMBLoginInfoFlag = false;
        }

        public string ApLogFilePath {
            get { return m_ApLogFilePath; }
            set { m_ApLogFilePath = value; }
        }

        public int OutputType {
            get { return m_OutputType; }
            set { m_OutputType = value; }
        }

        public int MaxLogSize {
            get { return m_MaxLogSize; }
            set { m_MaxLogSize = value; }
        }

        public string DriveName {
            get { return m_DriveName; }
            set { m_DriveName = value; }
        }

        public int AllowRate {
            get { return m_AllowRate; }
            set { m_AllowRate = value; }
        }

        /// <summary>
        /// Reads as null unless it has been set, so callers that trim or compare it must allow for
        /// null.
        /// </summary>
        public string AppBtnName {
            get { return m_AppBtnName; }
            set { m_AppBtnName = value; }
        }

        public string LoginServer {
            get { return m_LoginServer; }
            set { m_LoginServer = value; }
        }

        public string DataServer {
            get { return m_DataServer; }
            set { m_DataServer = value; }
        }

        public int IsSchema {
            get { return m_IsSchema; }
            set { m_IsSchema = value; }
        }

        public int RetryCount {
            get { return m_RetryCount; }
            set { m_RetryCount = value; }
        }

        public int MaxPopupItems {
            get { return m_MaxPopupItems; }
            set { m_MaxPopupItems = value; }
        }

        public int MaxMailItems {
            get { return m_MaxMailItems; }
            set { m_MaxMailItems = value; }
        }

        public int MaxMaxPopupItems {
            get { return m_MaxMaxPopupItems; }
            set { m_MaxMaxPopupItems = value; }
        }

        public int MaxMaxMailItems {
            get { return m_MaxMaxMailItems; }
            set { m_MaxMaxMailItems = value; }
        }

        public int MaxMFPItems {
            get { return m_MaxMFPItems; }
            set { m_MaxMFPItems = value; }
        }

        public int ServiceWaitTime {
            get { return m_ServiceWaitTime; }
            set { m_ServiceWaitTime = value; }
        }

        public int MaxLimitMailSize {
            get { return m_MaxLimitMailSize; }
            set { m_MaxLimitMailSize = value; }
        }

        public int MaxNoticeItems {
            get { return m_MaxNoticeItems; }
            set { m_MaxNoticeItems = value; }
        }

        public int MaxNoticeGroupItems {
            get { return m_MaxNoticeGroupItems; }
            set { m_MaxNoticeGroupItems = value; }
        }

        public int MaxRenameRuleItems {
            get { return m_MaxRenameRuleItems; }
            set { m_MaxRenameRuleItems = value; }
        }

        public int MaxSortItems {
            get { return m_MaxSortItems; }
            set { m_MaxSortItems = value; }
        }

        public int MaxTargetFolderItems {
            get { return m_MaxTargetFolderItems; }
            set { m_MaxTargetFolderItems = value; }
        }

        public int MaxUseButtonItems {
            get { return m_MaxUseButtonItems; }
            set { m_MaxUseButtonItems = value; }
        }

        public bool SMBLoginInfoFlag {
            get { return m_SMBLoginInfoFlag; }
            set { m_SMBLoginInfoFlag = value; }
        }
    }
}
