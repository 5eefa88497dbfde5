using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests
{
    /// <summary>
    /// A facade class of the dev response to DevReqExtConfirmStartJob.
    /// </summary>
    public class JobStartConfirmResponse : ScanDevResponse
    {
        private IF.ResConfirmStartJobNS.ResConfirmStartJob m_BaseObject;

        /// <summary>
        /// A constructor of this class.
        /// </summary>
        public JobStartConfirmResponse() : base()
        {
            m_MessageName = "DevResExtConfirmStartJob";
        }

        /// <summary>
        /// Converts this object into an IF class object.
        /// </summary>
        /// <returns>The IF class object corresponding to this facade class object.</returns>
        public IF.ResConfirmStartJobNS.ResConfirmStartJob ToResConfirmStartJob()
        {
            IF.ResConfirmStartJobNS.ResConfirmStartJob result = new IF.ResConfirmStartJobNS.ResConfirmStartJob();

            result.Result = ToResult();

            return result;
        }

        /// <summary>
        /// Obtains or sets the original ResConfirmStartJob object. When it is set, the server sends it as it is
        /// instead of converting this object.
        /// </summary>
        public IF.ResConfirmStartJobNS.ResConfirmStartJob BaseObject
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
