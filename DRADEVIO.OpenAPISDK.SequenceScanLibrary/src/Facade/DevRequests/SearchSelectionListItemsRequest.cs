using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetControlDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests
{
    /// <summary>
    /// A facade class of the dev request for the items of a list that match a keyword (DevReqExtGetControlData with keyword).
    /// </summary>
    public class SearchSelectionListItemsRequest : ScanDevRequest
    {
        private string m_UserID;
        private string m_UserName;
        private string m_Keyword;
        private ReqGetControlData m_BaseObject;

        /// <summary>
        /// A constructor of this class.
        /// </summary>
        /// <param name="request">An original message of this dev request. The instance holds a reference
        /// to it as BaseObject.</param>
        public SearchSelectionListItemsRequest(ReqGetControlData request)
        {
            m_MessageName = "DevReqExtGetControlData";

            // Parse throws ArgumentNullException when the request is null, so this constructor
            // does too.
            Parse(request);
        }

        /// <summary>
        /// Converts an IF class object to this class object.
        /// </summary>
        /// <param name="source">The IF class object to be converted.</param>
        public void Parse(ReqGetControlData source)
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
            if (source.ObtainCondition != null)
            {
                m_Keyword = source.ObtainCondition.Keyword;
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
        /// Obtains the keyword the user entered.
        /// </summary>
        public string Keyword
        {
            get
            {
                return m_Keyword;
            }
        }

        /// <summary>
        /// Obtains an original message of this dev request.
        /// </summary>
        public ReqGetControlData BaseObject
        {
            get
            {
                return m_BaseObject;
            }
        }
    }
}
