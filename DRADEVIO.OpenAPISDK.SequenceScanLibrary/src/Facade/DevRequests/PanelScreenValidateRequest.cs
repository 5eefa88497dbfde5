using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SessionNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests
{
    /// <summary>
    /// A facade class of a dev service request used by ExtNotifyScreenDataTransaction.
    /// </summary>
	public class PanelScreenValidateRequest : ScanDevRequest
    {
        private string m_UserID;
        private string m_UserName;
        private ScreenEventInfo m_EventSource;
        private InputControlValueCollection m_InputControlValues;
        private ReqNotifyScreenData m_BaseObject;

        /// <summary>
        /// A constructor of this class.
        /// </summary>
        /// <param name="request">An original request message of this dev request. The instance will hold reference
        /// to the object of this parameter as BaseData property. So you would not to access BaseData
        /// in most cases.</param>
        public PanelScreenValidateRequest(ReqNotifyScreenData request)
        {
            m_MessageName = "DevReqExtNotifyScreenData";

            // The collection is created before Parse so that the Clear call inside Parse has an
            // instance to work on.
            m_InputControlValues = new SequencePanelLibrary.IF.Controls.InputControlValueCollection();

            Parse(request);
        }

        /// <summary>
        /// Converts this object into an IF class object.
        /// </summary>
        /// <returns>The IF class object corresponding to this facade class object.</returns>
        public ReqNotifyScreenData ToReqNotifyScreenData()
        {
            ReqNotifyScreenData result = new ReqNotifyScreenData();

            result.DeviceInformation = new IF.ReqNotifyScreenDataNS.DeviceInformation();
            result.DeviceInformation.DeviceID = m_MacAddress;
            result.ApplicationRegistration = new IF.ReqNotifyScreenDataNS.ApplicationRegistration();
            result.ApplicationRegistration.Node = m_MfpNode;
            result.Session = new Session();
            result.Session.ID = m_SessionID;
            result.User = new IF.ReqNotifyScreenDataNS.User();
            result.User.ID = m_UserID;
            result.User.Name = m_UserName;
            result.Screen = new IF.ReqNotifyScreenDataNS.Screen();
            // This throws NullReferenceException when the parsed message had no Screen element,
            // because m_EventSource is then null.
            result.Screen.ID = m_EventSource.ScreenID;
            result.ControlValueList = PanelConvert.ToValueListList(m_InputControlValues);
            return result;
        }

        /// <summary>
        /// Converts an IF class object the same structure to this class object.
        /// </summary>
        /// <param name="source">The IF class object to be converted.</param>
        public void Parse(ReqNotifyScreenData source)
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
                // Only the screen ID is carried in this message, so the second event field is set
                // to an empty string.
                m_EventSource = new SequencePanelLibrary.IF.Screens.ScreenEventInfo(source.Screen.ID, "");
            }

            // The collection is cleared first so a message without a value list leaves it empty;
            // when a list is present the instance is replaced, so references taken earlier go
            // stale.
            m_InputControlValues.Clear();
            if (source.ControlValueList != null)
            {
                m_InputControlValues = PanelConvert.ToInputControlValueCollection(source.ControlValueList);
            }
        }

        /// <summary>
        /// Obtains the ID attribute of user element of this message.
        /// </summary>
        public string UserID
        {
            get
            {
                return m_UserID;
            }
        }

        /// <summary>
        /// Obtains the Name attribute of user element of this message.
        /// </summary>
        public string UserName
        {
            get
            {
                return m_UserName;
            }
        }

        /// <summary>
        /// Obtains the panel event information of this message.
        /// </summary>
        public ScreenEventInfo EventSource
        {
            get
            {
                return m_EventSource;
            }
        }

        /// <summary>
        /// Obtains the collection of input control values.
        /// </summary>
        public SequencePanelLibrary.IF.Controls.InputControlValueCollection InputControlValues
        {
            get
            {
                return m_InputControlValues;
            }
        }

        /// <summary>
        /// Obtains an original request message of this dev request.
        /// </summary>
        public ReqNotifyScreenData BaseObject
        {
            get
            {
                return m_BaseObject;
            }
        }
	}
}
