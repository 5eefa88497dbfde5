using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// This class is used to send a SetScanPreviewSetting request.
    /// </summary>
    public class SetScanPreviewSettingRequest : SetDeviceSettingRequest
    {
        #region Member variable
        private PreviewSettingInfo m_PreviewSetting;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public SetScanPreviewSettingRequest()
            : base(DeviceSettingType.ScanPreview)
        {
            // A non-null default is created so ToReqSetDeviceSetting works without the caller
            // assigning PreviewSetting.
            this.m_PreviewSetting = new PreviewSettingInfo();
        }
        #endregion

        #region Public Method
        /// <summary>
        /// Converts the SetScanPreviewSetting class object for the API to the ReqSetScanPreviewSetting class object for the SequenceSetupLibrary.
        /// </summary>
        /// <returns>ReqSetScanPreviewSetting class object</returns>
        public override ReqSetDeviceSetting ToReqSetDeviceSetting()
        {
            ReqSetDeviceSetting reqObj = base.ToReqSetDeviceSetting();

            // Throws if PreviewSetting was set to null.
            reqObj.PreviewSetting = m_PreviewSetting.ToPreviewSetting();

            return reqObj;
        }

        /// <summary>
        /// Convert the SetDeviceSetting class object for the SequenceSetupLibrary to the SetDeviceSetting class for the API.
        /// </summary>
        /// <param name="source">ReqSetDeviceSetting class object</param>
        public override void ToReqSetDeviceSetting(ReqSetDeviceSetting source)
        {
            // The common fields are read first; the preview block is merged into the existing info
            // only when present.
            base.ToReqSetDeviceSetting(source);
            if (source.PreviewSetting != null)
            {
                m_PreviewSetting.ToPreviewSetting(source.PreviewSetting);
            }
        }
        #endregion

        #region Public Property        
        /// <summary>
        /// "PreviewSetting" property
        /// </summary>
        public PreviewSettingInfo PreviewSetting
        {
            get { return m_PreviewSetting; }
            set { m_PreviewSetting = value; }
        }

		#endregion
    }
}
