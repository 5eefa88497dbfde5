//##############################################################################################
// SetupLibrary_ExecuteConnect.cs
//----------------------------------------------------------------------------------------------
using System;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqExecuteConnectNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResExecuteConnectNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Sends the ExecuteConnect application request, which asks a device to run the server tests
    /// selected in ConnectionPattern, and converts between this object and the request and response
    /// types. A caller sets ApplicationNo, ConnectionPattern and NotifyExecutionStatus, then calls
    /// Send with the device address and admin password. The client for that address receives this
    /// object and returns an ExecuteConnectInfo. A negative acknowledgement is not thrown to the
    /// caller; it is recorded in the inherited NACK state instead, and Send returns null.
    /// </summary>
    public class ExecuteConnectRequest : SetupAppRequest
    {
        private int m_ApplicationNo;
        private ConnectionPatternInfo m_ConnectionPattern;
        private NotifyExecutionStatusInfo m_NotifyExecutionStatus;
        private ReqExecuteConnect m_BaseObject;

        public ExecuteConnectRequest()
        {
            this.m_MessageName = "AppReqExtExecuteConnect";
            m_ConnectionPattern = new ConnectionPatternInfo();
            m_NotifyExecutionStatus = new NotifyExecutionStatusInfo();
        }

        public ExecuteConnectInfo Send(string address, string adminPassword)
        {
            // The previous call's NACK state is cleared first, so after each Send it describes
            // only that call.
            this.m_NackError = null;
            this.m_HasNackError = false;

            // Only a client protocol whose function version names the Setup application type is
            // accepted. Anything else fails here, before any client is looked up.
            if (this.ClientProtocol.FunctionVersion.ApplicationType != CommonLibrary.Facade.ApplicationType.Setup)
            {
                throw new System.InvalidOperationException(
                    "ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " +
                    this.ClientProtocol.FunctionVersion.ApplicationType.ToString());
                // ApplicationType の値が不正です:
            }

            // The client is obtained per address from SetupClientManager and is given this
            // request's protocol before the call, so ClientProtocol must be set on the request
            // beforehand.
            SetupClient sClient = SetupClientManager.GetSetupClient(address);
            sClient.SetClientProtocol(this.ClientProtocol);
            try
            {
                return sClient.ExecuteConnect(this, adminPassword);
            }
            catch (CommonLibrary.SDKLibraryNackException nEx)
            {
                this.m_NackError = (CommonLibrary.Facade.NackError)nEx;
                this.m_HasNackError = true;

                return null;
            }         
        }

        /// <summary>
        /// Builds the wire request. ApplicationNo becomes its decimal string, so 7 is sent as "7".
        /// The pattern and the notification settings are converted by their own objects.
        /// </summary>
        public ReqExecuteConnect ToReqExecuteConnect()
        {
            ReqExecuteConnect baseClass = new ReqExecuteConnect();
            baseClass.ApplicationRegistration = new ApplicationRegistration();
            baseClass.ApplicationRegistration.No = this.m_ApplicationNo.ToString();
            baseClass.ConnectionPattern = this.m_ConnectionPattern.ToConnectionPattern();
            baseClass.NotifyExecutionStatus = this.m_NotifyExecutionStatus.ToNotifyExexcutionStatus();
 
            return baseClass;
        }

        public void Parse(ReqExecuteConnect source)
        {
            if (null == (object)source)
            {
                throw new ArgumentNullException("source");
            }

            // No must hold an integer, because Int32.Parse throws FormatException or
            // OverflowException for anything else. A missing registration or number leaves
            // ApplicationNo unchanged.
            if ((null != source.ApplicationRegistration) &&
                (null != source.ApplicationRegistration.No))
            {
                m_ApplicationNo = Int32.Parse(source.ApplicationRegistration.No);
            }
            // The connection pattern is merged into the existing object, so flags absent from
            // source keep their values.
            if (null != source.ConnectionPattern)
            {
                m_ConnectionPattern.Parse(source.ConnectionPattern);
            }
            if (null != source.NotifyExecutionStatus)
            {
                m_NotifyExecutionStatus.Parse(source.NotifyExecutionStatus);
            }
        }

        /// <summary>
        /// Uses no state of this request; it only wraps a new ExecuteConnectInfo around the parsed
        /// response.
        /// </summary>
        public ExecuteConnectInfo ToResExecuteConnect(ResExecuteConnect source)
        {
            if (null == (object)source)
            {
                throw new ArgumentNullException("source");
            }

            ExecuteConnectInfo executeConnectInfo = new ExecuteConnectInfo();
            executeConnectInfo.Parse(source);

            return executeConnectInfo;
        }


        public int ApplicationNo
        {
            get { return this.m_ApplicationNo; }
            set { this.m_ApplicationNo = value; }
        }

        public ConnectionPatternInfo ConnectionPattern
        {
            get { return this.m_ConnectionPattern; }
            set { this.m_ConnectionPattern = value; }
        }

        public NotifyExecutionStatusInfo NotifyExecutionStatus
        {
            get { return this.m_NotifyExecutionStatus; }
            set { this.m_NotifyExecutionStatus = value; }
        }

        public ReqExecuteConnect BaseObject
        {
            get { return this.m_BaseObject; }
            set { this.m_BaseObject = value; }
        }
    }
}
