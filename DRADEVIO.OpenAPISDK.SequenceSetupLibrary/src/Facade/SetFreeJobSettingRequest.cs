using DRADEVIO.OpenAPISDK.CommonLibrary;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FreeJobSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Class of set Free Job setting request.
    /// </summary>
    public class SetFreeJobSettingRequest : SetDeviceSettingRequest
    {
        #region fields
        /// <summary>
        /// Free Job setting.
        /// </summary>
        private FreeJobSettingInfo m_FreeJobSetting;
        #endregion

        #region constructor
        /// <summary>
        /// Constructor of SetFreeJobSettingRequest class.
        /// </summary>
        public SetFreeJobSettingRequest()
            : base(DeviceSettingType.FreeJobSetting)
        {
            // A fresh setting has free job disabled, so sending without changes turns free job off
            // on the device.
            this.m_FreeJobSetting = new FreeJobSettingInfo();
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

            // Throws NullReferenceException if the FreeJobSetting property was set to null.
            obj.FreeJobSetting = this.FreeJobSetting.ToFreeJobSetting();

            return obj;
        }

        /// <summary>
        /// Parses the specified ReqSetDeviceSetting object.
        /// </summary>
        public override void ToReqSetDeviceSetting(
                            ReqSetDeviceSetting source)
        {
            base.ToReqSetDeviceSetting(source);
        
            // A message without FreeJobSetting leaves the current value untouched.
            if (source.FreeJobSetting != null)
            {
                m_FreeJobSetting.ToFreeJobSetting(source.FreeJobSetting);
            }
        }
        #endregion
        #region property
        /// <summary>
        /// Property of FreeJobSetting.
        /// </summary>
        public FreeJobSettingInfo FreeJobSetting
        {
            get { return this.m_FreeJobSetting; }
            set { this.m_FreeJobSetting = value; }
        }
        #endregion

    }
}
