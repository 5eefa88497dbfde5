using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmSettingNS;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests
{
    /// <summary>
    /// A facade class of the dev request sent when a decision button of the custom setting page is pressed (DevReqExtConfirmSetting).
    /// </summary>
    public class CustomSettingValidateRequest : ScanDevRequest
    {
        private string m_UserID;
        private string m_UserName;
        private string m_CategoryNode;
        private string m_JobTicketID;
        private PanelScreenValue m_ScreenValue;
        private ReqConfirmSetting m_BaseObject;

        /// <summary>
        /// A constructor of this class.
        /// </summary>
        /// <param name="request">An original message of this dev request. The instance holds a reference
        /// to it as BaseObject.</param>
        public CustomSettingValidateRequest(ReqConfirmSetting request)
        {
            m_MessageName = "DevReqExtConfirmSetting";

            // Parse throws ArgumentNullException when the request is null, so this constructor
            // does too.
            Parse(request);
        }

        /// <summary>
        /// Converts an IF class object to this class object.
        /// </summary>
        /// <param name="source">The IF class object to be converted.</param>
        public void Parse(ReqConfirmSetting source)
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
            m_CategoryNode = source.CategoryNode;
            if (source.JobTicket != null)
            {
                m_JobTicketID = source.JobTicket.ID;
            }
            if (source.CustomValue != null)
            {
                m_ScreenValue = PanelConvert.ToPanelScreenValue(source.CustomValue);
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
        /// Obtains the node of the category the user chose.
        /// </summary>
        public string CategoryNode
        {
            get
            {
                return m_CategoryNode;
            }
        }

        /// <summary>
        /// Obtains the ID of the job ticket the user chose.
        /// </summary>
        public string JobTicketID
        {
            get
            {
                return m_JobTicketID;
            }
        }

        /// <summary>
        /// Obtains the values the user entered on the custom setting page.
        /// </summary>
        public PanelScreenValue ScreenValue
        {
            get
            {
                return m_ScreenValue;
            }
        }

        /// <summary>
        /// Obtains an original message of this dev request.
        /// </summary>
        public ReqConfirmSetting BaseObject
        {
            get
            {
                return m_BaseObject;
            }
        }
    }
}
