using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests
{
    /// <summary>
    /// A facade class of the dev response to DevReqExtGetData: the message of the message screen.
    /// </summary>
    public class MessageScreenItemsResponse : ScanDevResponse
    {
        private string m_MessageID;
        private string m_Message;
        private ResGetData m_BaseObject;

        /// <summary>
        /// A constructor of this class.
        /// </summary>
        public MessageScreenItemsResponse() : base()
        {
            m_MessageName = "DevResExtGetData";
        }

        /// <summary>
        /// Converts this object into an IF class object.
        /// </summary>
        /// <returns>The IF class object corresponding to this facade class object.</returns>
        public ResGetData ToResGetData()
        {
            ResGetData result = new ResGetData();

            result.Result = ToResult();
            if (Result == true && m_Message != null)
            {
                result.Message = new IF.Common.MessageNS.Message();
                result.Message.ID = m_MessageID;
                result.Message.Text = m_Message;
            }

            return result;
        }

        /// <summary>
        /// Obtains or sets the ID of the message.
        /// </summary>
        public string MessageID
        {
            get
            {
                return m_MessageID;
            }
            set
            {
                m_MessageID = value;
            }
        }

        /// <summary>
        /// Obtains or sets the message text to show.
        /// </summary>
        public string Message
        {
            get
            {
                return m_Message;
            }
            set
            {
                m_Message = value;
            }
        }

        /// <summary>
        /// Obtains or sets the original ResGetData object. When it is set, the server sends it as it is
        /// instead of converting this object.
        /// </summary>
        public ResGetData BaseObject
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
