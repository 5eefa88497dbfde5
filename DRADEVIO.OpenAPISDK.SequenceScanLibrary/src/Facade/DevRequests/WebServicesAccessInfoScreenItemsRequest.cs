using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests
{
    /// <summary>
    /// A facade class of the dev request for the controls of the Web API connection information screen (DevReqExtGetData).
    /// </summary>
    public class WebServicesAccessInfoScreenItemsRequest : ScanDevRequest
    {
        private string m_UserID;
        private string m_UserName;
        private string m_ScreenID;
        private PanelLanguage m_Language;
        private ReqGetData m_BaseObject;

        /// <summary>
        /// A constructor of this class.
        /// </summary>
        /// <param name="request">An original message of this dev request. The instance holds a reference
        /// to it as BaseObject.</param>
        public WebServicesAccessInfoScreenItemsRequest(ReqGetData request)
        {
            m_MessageName = "DevReqExtGetData";

            // Parse throws ArgumentNullException when the request is null, so this constructor
            // does too.
            Parse(request);
        }

        /// <summary>
        /// Converts an IF class object to this class object.
        /// </summary>
        /// <param name="source">The IF class object to be converted.</param>
        public void Parse(ReqGetData source)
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
            if (source.Screen != null)
            {
                m_ScreenID = source.Screen.ID;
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
        /// Obtains the ID of the screen whose items are requested.
        /// </summary>
        public string ScreenID
        {
            get
            {
                return m_ScreenID;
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
        public ReqGetData BaseObject
        {
            get
            {
                return m_BaseObject;
            }
        }
    }
}
