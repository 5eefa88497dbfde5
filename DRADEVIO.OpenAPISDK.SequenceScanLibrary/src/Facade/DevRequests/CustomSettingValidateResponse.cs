using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests
{
    /// <summary>
    /// A facade class of the dev response to DevReqExtConfirmSetting.
    /// </summary>
    public class CustomSettingValidateResponse : ScanDevResponse
    {
        private IF.ResConfirmSettingNS.ResConfirmSetting m_BaseObject;

        /// <summary>
        /// A constructor of this class.
        /// </summary>
        public CustomSettingValidateResponse() : base()
        {
            m_MessageName = "DevResExtConfirmSetting";
        }

        /// <summary>
        /// Converts this object into an IF class object.
        /// </summary>
        /// <returns>The IF class object corresponding to this facade class object.</returns>
        public IF.ResConfirmSettingNS.ResConfirmSetting ToResConfirmSetting()
        {
            IF.ResConfirmSettingNS.ResConfirmSetting result = new IF.ResConfirmSettingNS.ResConfirmSetting();

            result.Result = ToResult();

            return result;
        }

        /// <summary>
        /// Obtains or sets the original ResConfirmSetting object. When it is set, the server sends it as it is
        /// instead of converting this object.
        /// </summary>
        public IF.ResConfirmSettingNS.ResConfirmSetting BaseObject
        {
            get
            {
                return m_BaseObject;
            }
            set
            {
                m_BaseObject = value;
            }
        }
    }
}
