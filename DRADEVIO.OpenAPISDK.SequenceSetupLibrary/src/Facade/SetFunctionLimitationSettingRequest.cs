using DRADEVIO.OpenAPISDK.CommonLibrary;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Class of set function limit setting request.
    /// </summary>
    public class SetFunctionLimitationSettingRequest : SetDeviceSettingRequest
    {
        #region fields
        /// <summary>
        /// Function limit setting.
        /// </summary>
        private FunctionLimitationSettingInfo m_FunctionLimitationSetting;
        #endregion

        #region constructor
        /// <summary>
        /// Constructor of SetFunctionLimitationSettingRequest class.
        /// </summary>
        public SetFunctionLimitationSettingRequest()
            : base(DeviceSettingType.FunctionLimitation)
        {
            // A fresh setting allows every function, so sending without changes removes all
            // limitations on the device.
            this.m_FunctionLimitationSetting = new FunctionLimitationSettingInfo();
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

            // Throws NullReferenceException if the FunctionLimitationSetting property was set to
            // null.
            obj.FunctionLimitation = this.FunctionLimitationSetting.ToFunctionLimitationSetting();

            return obj;
        }

        /// <summary>
        /// Parses the specified ReqSetDeviceSetting object.
        /// </summary>
        public override void ToReqSetDeviceSetting(
                            ReqSetDeviceSetting source)
        {
            base.ToReqSetDeviceSetting(source);
        
            // A message without FunctionLimitation leaves the current flags as they are.
            if (source.FunctionLimitation != null)
            {
                m_FunctionLimitationSetting.ToFunctionLimitationSetting(source.FunctionLimitation);
            }
        }
        #endregion
        #region property
        /// <summary>
        /// Property of FunctionLimitSetting.
        /// </summary>
        public FunctionLimitationSettingInfo FunctionLimitationSetting
        {
            get { return this.m_FunctionLimitationSetting; }
            set { this.m_FunctionLimitationSetting = value; }
        }
        #endregion

    }
}
