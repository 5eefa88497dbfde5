using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests
{
    /// <summary>
    /// A facade class of the dev response to DevReqExtCloseScreen of the box setting screen.
    /// </summary>
    public class BoxSettingScreenCloseResponse : ScanDevResponse
    {
        private IF.ResCloseScreenNS.ResCloseScreen m_BaseObject;

        /// <summary>
        /// A constructor of this class.
        /// </summary>
        public BoxSettingScreenCloseResponse() : base()
        {
            m_MessageName = "DevResExtCloseScreen";
        }

        /// <summary>
        /// Converts this object into an IF class object.
        /// </summary>
        /// <returns>The IF class object corresponding to this facade class object.</returns>
        public IF.ResCloseScreenNS.ResCloseScreen ToResCloseScreen()
        {
            IF.ResCloseScreenNS.ResCloseScreen result = new IF.ResCloseScreenNS.ResCloseScreen();

            result.Result = ToResult();

            return result;
        }

        /// <summary>
        /// Obtains or sets the original ResCloseScreen object. When it is set, the server sends it as it is
        /// instead of converting this object.
        /// </summary>
        public IF.ResCloseScreenNS.ResCloseScreen BaseObject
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
