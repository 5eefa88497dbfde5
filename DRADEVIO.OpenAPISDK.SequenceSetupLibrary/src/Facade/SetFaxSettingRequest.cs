using DRADEVIO.OpenAPISDK.CommonLibrary;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Class of set Fax setting request.
    /// </summary>
    public class SetFaxSettingRequest : SetDeviceSettingRequest
    {
        #region fields
        /// <summary>
        /// Fax setting.
        /// </summary>
        private FaxSettingInfo m_FaxSetting;
        #endregion

        #region constructor
        /// <summary>
        /// Constructor of SetFaxSettingRequest class.
        /// </summary>
        public SetFaxSettingRequest() : base(DeviceSettingType.Fax)
        {
            // A fresh setting starts with both boxes off, so sending without changes turns both
            // boxes off on the device.
            this.m_FaxSetting = new FaxSettingInfo();
        }
        #endregion

        #region method
        /// <summary>
        /// Converts the specified object to ReqSetDeviceSetting object.
        /// </summary>
        /// <returns>converted object of ReqSetDeviceSetting.</returns>
        public override ReqSetDeviceSetting ToReqSetDeviceSetting()
        {
            ReqSetDeviceSetting obj = base.ToReqSetDeviceSetting();

            // Throws NullReferenceException if the FaxSetting property was set to null.
            obj.FaxSetting = this.FaxSetting.ToFaxSetting();

            return obj;
        }

        /// <summary>
        /// Parses the specified ReqSetDeviceSetting object.
        /// </summary>
        public override void ToReqSetDeviceSetting(ReqSetDeviceSetting source)
        {
            base.ToReqSetDeviceSetting(source);
        
            // A message without FaxSetting leaves the current fax values as they are.
            if (source.FaxSetting != null)
            {
                m_FaxSetting.ToFaxSetting(source.FaxSetting);
            }
        }
        #endregion

        #region property
        /// <summary>
        /// Property of FaxSetting.
        /// </summary>
        public FaxSettingInfo FaxSetting
        {
            get { return this.m_FaxSetting; }
            set { this.m_FaxSetting = value; }
        }
        #endregion

    }
}
