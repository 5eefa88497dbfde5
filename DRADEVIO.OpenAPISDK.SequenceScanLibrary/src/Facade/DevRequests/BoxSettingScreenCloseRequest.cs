using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests
{
    /// <summary>
    /// A facade class of the dev request sent when the box setting screen is closed (DevReqExtCloseScreen).
    /// </summary>
    public class BoxSettingScreenCloseRequest : ScanDevRequest
    {
        private string m_UserID;
        private string m_UserName;
        private BoxSetting m_BoxSetting;
        private IF.ReqCloseScreenNS.ReqCloseScreen m_BaseObject;

        /// <summary>
        /// A constructor of this class.
        /// </summary>
        /// <param name="request">An original message of this dev request. The instance holds a reference
        /// to it as BaseObject.</param>
        public BoxSettingScreenCloseRequest(IF.ReqCloseScreenNS.ReqCloseScreen request)
        {
            m_MessageName = "DevReqExtCloseScreen";

            // Parse throws ArgumentNullException when the request is null, so this constructor
            // does too.
            Parse(request);
        }

        /// <summary>
        /// Converts an IF class object to this class object.
        /// </summary>
        /// <param name="source">The IF class object to be converted.</param>
        public void Parse(IF.ReqCloseScreenNS.ReqCloseScreen source)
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
            // The box setting is parsed with BoxSetting(string, string), so its numbers must be
            // integer text.
            if (source.BoxSetting != null)
            {
                m_BoxSetting = new BoxSetting(source.BoxSetting.BoxID, source.BoxSetting.DocID);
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
        /// Obtains the box and document the user chose; null when the message has none.
        /// </summary>
        public BoxSetting BoxSetting
        {
            get
            {
                return m_BoxSetting;
            }
        }

        /// <summary>
        /// Obtains an original message of this dev request.
        /// </summary>
        public IF.ReqCloseScreenNS.ReqCloseScreen BaseObject
        {
            get
            {
                return m_BaseObject;
            }
        }
    }
}
