using DRADEVIO.OpenAPISDK.CommonLibrary;
using DCD = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.JobLogFunctionNS;
using RSDS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;
using RSGS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// JobLogSetting information class
    /// </summary>
    public class JobLogSettingInfo : DeviceSettingInfo
    {
        #region Member variable

        /// <summary>
        /// Each flag is sent to the device as an OFF/ON string through OAPConvert.OFFON.
        /// </summary>
        private bool m_Enable;                     // enabled / disabled
        private FullSettingOperation m_FullSettingOperation;    // Overwrite configuration
        private bool m_ObtainCompleteLogInfo;                   // Obtain complete log information
        private bool m_ObtainAccountLogInfo;                    // Obtain account log information
        private bool m_ObtainAuditLogInfo;                      // Obtain administrator operations log information
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public JobLogSettingInfo()
        {
            this.m_Enable = false;                             // Disable
            this.m_ObtainCompleteLogInfo = false;                   // Obtain complete log information : off
            this.m_ObtainAccountLogInfo = false;                    // Obtain account log information : off
            this.m_ObtainAuditLogInfo = false;                      // Obtain administrator operations log information : off
            // With the parameterless constructor, a Set request sent without changes switches job
            // logging and every log type off and selects OverwriteLog.
            this.m_FullSettingOperation = FullSettingOperation.OverwriteLog;   // Overwrite configuration : Overwrite on log
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="enable">enabled / disabled value</param>
        /// <param name="fullSettingOperation">Overwrite setting (OverwriteLog / Invalidity / Stop)</param>
        /// <param name="completeLog">Complete log information acquisition (true: On / false: Off)</param>
        /// <param name="accountLog">Account log information acquisition (true: On / false: Off)</param>
        /// <param name="auditLog">Administrator operations log information acquisition (true: On / false: Off)</param>
        public JobLogSettingInfo(bool enable, FullSettingOperation fullSettingOperation, bool completeLog, bool accountLog, bool auditLog)
        {
            this.m_Enable = enable;
            this.m_ObtainCompleteLogInfo = completeLog;
            this.m_ObtainAccountLogInfo = accountLog;
            this.m_ObtainAuditLogInfo = auditLog;
            this.m_FullSettingOperation = fullSettingOperation;
        }
        #endregion

        #region Public Method
        /// <summary>
        /// Converts this class object for the API to the JobLog class object.
        /// </summary>
        /// <returns>JobLog class object</returns>
        public RSDS.JobLog ToJobLogSetting()
        {
            RSDS.JobLog reqObj = new RSDS.JobLog()
            {
                Enable = OAPConvert.OFFON(m_Enable),

                FullSetting = new SequenceSetupLibrary.IF.Common.FullSettingNS.FullSetting()
            };
            // The overwrite mode is sent as its enum integer value in string form, and read back
            // with int.Parse.
            reqObj.FullSetting.Operation = ((int)this.m_FullSettingOperation).ToString();

            // The function and obtain-info blocks are always created, so all three log flags are
            // always sent, even when false.
            reqObj.JobLogFunction = new DCD.JobLogFunction();
            reqObj.JobLogFunction.ObtainInfo = new DCD.ObtainInfo();

            reqObj.JobLogFunction.ObtainInfo.Total = OAPConvert.OFFON(m_ObtainCompleteLogInfo);
            reqObj.JobLogFunction.ObtainInfo.Account = OAPConvert.OFFON(m_ObtainAccountLogInfo);
            reqObj.JobLogFunction.ObtainInfo.Audit = OAPConvert.OFFON(m_ObtainAuditLogInfo);

            return reqObj;
        }

        /// <summary> 
        /// Converts the JobLog class object for the SequenceSetupLibrary to the JobLogSetting class object for the API.
        /// </summary> 
        /// <param name="source">JobLog class object</param> 
        /// <exception cref="SDKLibraryArgumentNullException"></exception>
		public void ToJobLogSetting(RSDS.JobLog source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            if (source.Enable != null)
            {
                m_Enable = OAPConvert.OFFON(source.Enable);
            }

            if (source.FullSetting != null && source.FullSetting.Operation != null)
            {
                // A non-numeric operation string makes int.Parse throw; an unknown number is cast
                // without a range check.
                this.m_FullSettingOperation = (FullSettingOperation)int.Parse(source.FullSetting.Operation);
            }

            if (source.JobLogFunction != null && source.JobLogFunction.ObtainInfo != null)
            {
                if (source.JobLogFunction.ObtainInfo.Total != null)
                {
                    m_ObtainCompleteLogInfo = OAPConvert.OFFON(source.JobLogFunction.ObtainInfo.Total);
                }
                if (source.JobLogFunction.ObtainInfo.Account != null)
                {
                    m_ObtainAccountLogInfo = OAPConvert.OFFON(source.JobLogFunction.ObtainInfo.Account);
                }
                if (source.JobLogFunction.ObtainInfo.Audit != null)
                {
                    m_ObtainAuditLogInfo = OAPConvert.OFFON(source.JobLogFunction.ObtainInfo.Audit);
                }
            }
        }

        /// <summary> 
        /// Converts the JobLogSetting class object of the GetDeviceSetting RES for the SequenceSetupLibrary to the JobLogSetting class object for the API.
        /// </summary>
        /// <param name="source">ResGetDeviceSetting class object</param>  
        /// <exception cref="SDKLibraryArgumentNullException"></exception>
        public void ToJobLogSetting(RSGS.JobLog source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            if (source.Enable != null)
            {
                m_Enable = OAPConvert.OFFON(source.Enable);
            }

            if (source.FullSetting != null && source.FullSetting.Operation != null)
            {
                this.m_FullSettingOperation = (FullSettingOperation)int.Parse(source.FullSetting.Operation);
            }

            if (source.JobLogFunction != null && source.JobLogFunction.ObtainInfo != null)
            {
                if (source.JobLogFunction.ObtainInfo.Total != null)
                {
                    m_ObtainCompleteLogInfo = OAPConvert.OFFON(source.JobLogFunction.ObtainInfo.Total);
                }
                if (source.JobLogFunction.ObtainInfo.Account != null)
                {
                    m_ObtainAccountLogInfo = OAPConvert.OFFON(source.JobLogFunction.ObtainInfo.Account);
                }
                if (source.JobLogFunction.ObtainInfo.Audit != null)
                {
                    m_ObtainAuditLogInfo = OAPConvert.OFFON(source.JobLogFunction.ObtainInfo.Audit);
                }
            }
        }
        #endregion

        #region Public Property 
        /// <summary>
        /// "Enable" property
        /// </summary>
        public bool Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }

        /// <summary>
        /// "FullSettingOperation" property
        /// </summary>
        public FullSettingOperation FullSettingOperation
        {
            get { return m_FullSettingOperation; }
            set { m_FullSettingOperation = value; }
        }

        /// <summary>
        /// "ObtainCompleteLogInfo" property
        /// </summary>
        public bool ObtainCompleteLogInfo
        {
            get { return m_ObtainCompleteLogInfo; }
            set { m_ObtainCompleteLogInfo = value; }
        }

        /// <summary>
        /// "ObtainAccountLogInfo" property
        /// </summary>
        public bool ObtainAccountLogInfo
        {
            get { return m_ObtainAccountLogInfo; }
            set { m_ObtainAccountLogInfo = value; }
        }

        /// <summary>
        /// "ObtainAuditLogInfo" property
        /// </summary>
        public bool ObtainAuditLogInfo
        {
            get { return m_ObtainAuditLogInfo; }
            set { m_ObtainAuditLogInfo = value; }
        }
        #endregion
    }
}
