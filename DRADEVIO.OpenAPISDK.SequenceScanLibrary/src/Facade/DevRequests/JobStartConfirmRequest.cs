using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests
{
    /// <summary>
    /// A facade class of the dev request sent before the device starts a scan job (DevReqExtConfirmStartJob).
    /// </summary>
    public class JobStartConfirmRequest : ScanDevRequest
    {
        private string m_UserID;
        private string m_UserName;
        private bool m_IsPreview;
        private IF.ReqConfirmStartJobNS.ReqConfirmStartJob m_BaseObject;

        /// <summary>
        /// A constructor of this class.
        /// </summary>
        /// <param name="request">An original message of this dev request. The instance holds a reference
        /// to it as BaseObject.</param>
        public JobStartConfirmRequest(IF.ReqConfirmStartJobNS.ReqConfirmStartJob request)
        {
            m_MessageName = "DevReqExtConfirmStartJob";

            // Parse throws ArgumentNullException when the request is null, so this constructor
            // does too.
            Parse(request);
        }

        /// <summary>
        /// Converts an IF class object to this class object.
        /// </summary>
        /// <param name="source">The IF class object to be converted.</param>
        public void Parse(IF.ReqConfirmStartJobNS.ReqConfirmStartJob source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            m_BaseObject = source;

            if (source.ApplicationRegistration != null)
            {
                m_MfpNode = source.ApplicationRegistration.Node;
            }
            if (source.DeviceInformation != null)
            {
                m_MacAddress = source.DeviceInformation.DeviceID;
            }
            if (source.Session != null)
            {
                m_SessionID = source.Session.ID;
            }
            if (source.User != null)
            {
                m_UserID = source.User.ID;
                m_UserName = source.User.Name;
            }
            m_IsPreview = OAPConvert.ONOFF(source.Preview);
        }

        /// <summary>
        /// Obtains the ID of the user logged in at the device.
        /// </summary>
        public string UserID
        {
            get
            {
                return m_UserID;
            }
        }

        /// <summary>
        /// Obtains the name of the user logged in at the device.
        /// </summary>
        public string UserName
        {
            get
            {
                return m_UserName;
            }
        }

        /// <summary>
        /// Obtains whether the job is a preview.
        /// </summary>
        public bool IsPreview
        {
            get
            {
                return m_IsPreview;
            }
        }

        /// <summary>
        /// Obtains an original message of this dev request.
        /// </summary>
        public IF.ReqConfirmStartJobNS.ReqConfirmStartJob BaseObject
        {
            get
            {
                return m_BaseObject;
            }
        }
    }
}
