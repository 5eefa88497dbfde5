using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests
{
    /// <summary>
    /// A facade class of the dev request that begins a session (DevReqExtConnect).
    /// </summary>
    public class SessionBeginRequest : ScanDevRequest
    {
        private int m_ApplicationNo;
        private string m_ApplicationName;
        private PanelLanguage m_Language;
        private ReqConnect m_BaseObject;

        /// <summary>
        /// A constructor of this class.
        /// </summary>
        /// <param name="request">An original message of this dev request. The instance holds a reference
        /// to it as BaseObject.</param>
        public SessionBeginRequest(ReqConnect request)
        {
            m_MessageName = "DevReqExtConnect";

            // Parse throws ArgumentNullException when the request is null, so this constructor
            // does too.
            Parse(request);
        }

        /// <summary>
        /// Converts an IF class object to this class object.
        /// </summary>
        /// <param name="source">The IF class object to be converted.</param>
        public void Parse(ReqConnect source)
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
            if (source.ApplicationRegistration != null && source.ApplicationRegistration.No != null)
            {
                // A number that is not an integer leaves 0.
                int.TryParse(source.ApplicationRegistration.No, out m_ApplicationNo);
                m_ApplicationName = source.ApplicationRegistration.Name;
            }
            if (source.Langcode != null)
            {
                int tmp;

                // A non-numeric code and a number outside PanelLanguage both map to -1, as in
                // PanelScreenRequest.
                if (int.TryParse(source.Langcode, out tmp) == true && Enum.IsDefined(typeof(PanelLanguage), tmp) == true)
                {
                    m_Language = (PanelLanguage)tmp;
                }
                else
                {
                    m_Language = (PanelLanguage)(-1);
                }
            }
        }

        /// <summary>
        /// Obtains the registration number of the application on the device.
        /// </summary>
        public int ApplicationNo
        {
            get
            {
                return m_ApplicationNo;
            }
        }

        /// <summary>
        /// Obtains the registration name of the application on the device.
        /// </summary>
        public string ApplicationName
        {
            get
            {
                return m_ApplicationName;
            }
        }

        /// <summary>
        /// Obtains the value of langcode element of this message.
        /// </summary>
        public PanelLanguage Language
        {
            get
            {
                return m_Language;
            }
        }

        /// <summary>
        /// Obtains an original message of this dev request.
        /// </summary>
        public ReqConnect BaseObject
        {
            get
            {
                return m_BaseObject;
            }
        }
    }
}
