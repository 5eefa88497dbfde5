using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// This class is used to send a SetPrintWithoutAuthSetting request.
    /// </summary>
    public class SetPrintWithoutAuthSettingRequest : SetDeviceSettingRequest
    {
        #region Member variable
        private PrintWithoutAuthSettingInfo m_PrintWithoutAuthSetting;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public SetPrintWithoutAuthSettingRequest()
            : base(DeviceSettingType.PrintWithoutAuth)
        {
            // A non-null default is created so ToReqSetDeviceSetting works without the caller
            // assigning PrintWithoutAuthSetting.
            this.m_PrintWithoutAuthSetting = new PrintWithoutAuthSettingInfo();
        }
        #endregion

        #region Public Method
        /// <summary>
        /// Converts the SetPrintWithoutAuthSetting class object for the API to the ReqSetPrintWithoutAuthSetting class object for the SequenceSetupLibrary.
        /// </summary>
        /// <returns>ReqSetPrintWithoutAuthSetting class object</returns>
        public override ReqSetDeviceSetting ToReqSetDeviceSetting()
        {
            ReqSetDeviceSetting reqObj = base.ToReqSetDeviceSetting();

			// Throws if PrintWithoutAuthSetting was set to null.
			reqObj.PrintWithoutAuthSetting = m_PrintWithoutAuthSetting.ToPrintWithoutAuthSetting();

            return reqObj;
        }

        /// <summary>
        /// Convert the SetDeviceSetting class object for the SequenceSetupLibrary to the SetDeviceSetting class for the API.
        /// </summary>
        /// <param name="source">ReqSetDeviceSetting class object</param>
        public override void ToReqSetDeviceSetting(ReqSetDeviceSetting source)
        {
            // The common fields are read first; the block is merged into the existing info only
            // when present.
            base.ToReqSetDeviceSetting(source);
			if (source.PrintWithoutAuthSetting != null)
			{
				m_PrintWithoutAuthSetting.ToPrintWithoutAuthSetting(source.PrintWithoutAuthSetting);
			}
        }
        #endregion

        #region Public Property
        
        /// <summary>
        /// "PrintWithoutAuthSetting" property
        /// </summary>
        public PrintWithoutAuthSettingInfo PrintWithoutAuthSetting
        {
            get { return m_PrintWithoutAuthSetting; }
            set { m_PrintWithoutAuthSetting = value; }
        }

		#endregion
    }
}
