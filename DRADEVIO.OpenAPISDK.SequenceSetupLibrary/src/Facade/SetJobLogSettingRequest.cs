using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// This class is used to send a SetJobLogSetting request.
    /// </summary>
    public class SetJobLogSettingRequest : SetDeviceSettingRequest
    {
        #region Member variable
        private JobLogSettingInfo m_JobLogSetting;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public SetJobLogSettingRequest()
            : base(DeviceSettingType.JobLog)
        {
            // A non-null default is created so ToReqSetDeviceSetting works without the caller
            // assigning JobLogSetting.
            this.m_JobLogSetting = new JobLogSettingInfo();
        }
        #endregion

        #region Public Method
        /// <summary>
        /// Converts the SetJobLogSetting class object for the API to the ReqSetJobLogSetting class object for the SequenceSetupLibrary.
        /// </summary>
        /// <returns>ReqSetJobLogSetting class object</returns>
        public override ReqSetDeviceSetting ToReqSetDeviceSetting()
        {
            // The base builds the common part of the request first; this class only adds the
            // JobLog block.
            ReqSetDeviceSetting reqObj = base.ToReqSetDeviceSetting();

            // Throws if JobLogSetting was set to null.
            reqObj.JobLog = m_JobLogSetting.ToJobLogSetting();

            return reqObj;
        }

        /// <summary>
        /// Convert the SetDeviceSetting class object for the SequenceSetupLibrary to the SetDeviceSetting class for the API.
        /// </summary>
        /// <param name="source">ReqSetDeviceSetting class object</param>
        public override void ToReqSetDeviceSetting(ReqSetDeviceSetting source)
        {
            // The common fields are read first; the JobLog block is merged into the existing info
            // only when present, so earlier values survive a source without it.
            base.ToReqSetDeviceSetting(source);
            if (source.JobLog != null)
            {
                m_JobLogSetting.ToJobLogSetting(source.JobLog);
            }
        }
        #endregion

        #region Public Property
        
        /// <summary>
        /// "JobLogSetting" property
        /// </summary>
        public JobLogSettingInfo JobLogSetting
        {
            get { return m_JobLogSetting; }
            set { m_JobLogSetting = value; }
        }

		#endregion
    }
}
