using DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmSettingNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetControlDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptJobStatusNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade
{
    // External device communication related classes

    /// <summary>
    /// User authentication
    /// </summary>
    public class ApplicationAuthenticateWithScreenEventArgs : ScanDevRequestEventArgs
    {
        /// <summary>
        /// User authentication request
        /// </summary>
        private ApplicationAuthenticateWithScreenRequest m_Request;
        /// <summary>
        /// user authentication response
        /// </summary>
        private ApplicationAuthenticateResponse m_Response;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="ipAddress">IP address</param> 
        /// <param name="macAddress">MAC address</param> 
        /// <param name="functionVersion">Function version information</param>
        /// <param name="request">User authentication request</param>
        /// <param name="applicationSetting">Application registration settings</param>
        public ApplicationAuthenticateWithScreenEventArgs(string ipAddress, string macAddress, FunctionVersion functionVersion, ReqAuthenticate request, CommonLibrary.Facade.ScanApplicationSettingInfo applicationSetting) 
            : base(ipAddress, macAddress, functionVersion, applicationSetting)
        {
            // The raw request is wrapped for the handler, and the response starts empty for the
            // handler to fill.
            m_Request = new ApplicationAuthenticateWithScreenRequest(request);
            m_Response = new ApplicationAuthenticateResponse();
            return;
        }


        /// <summary>
        /// User authentication request
        /// </summary>
        public ApplicationAuthenticateWithScreenRequest Request
        {
            get { return m_Request; }
        }

        /// <summary>
        /// user authentication response
        /// </summary>
        public ApplicationAuthenticateResponse Response
        {
            get { return m_Response; }
        }

    }

    /// <summary>
    /// User authentication
    /// </summary>
    public class ApplicationAuthenticateEventArgs : ScanDevRequestEventArgs
    {
        /// <summary>
        /// User authentication request
        /// </summary>
        private ApplicationAuthenticateRequest m_Request;
        /// <summary>
        /// user authentication response
        /// </summary>
        private ApplicationAuthenticateResponse m_Response;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="ipAddress">IP address</param> 
        /// <param name="macAddress">MAC address</param> 
        /// <param name="functionVersion">Function version information</param>
        /// <param name="request">User authentication request</param>
        /// <param name="applicationSetting">Application registration settings</param>
        public ApplicationAuthenticateEventArgs(string ipAddress, string macAddress, FunctionVersion functionVersion, ReqAuthenticate request, CommonLibrary.Facade.ScanApplicationSettingInfo applicationSetting): base(ipAddress, macAddress, functionVersion, applicationSetting)
        {
            // The raw request is wrapped, and the response starts empty for the handler to fill.
            m_Request = new ApplicationAuthenticateRequest(request);
            m_Response = new ApplicationAuthenticateResponse();
            return;
        }


        /// <summary>
        /// User authentication request
        /// </summary>
        public ApplicationAuthenticateRequest Request
        {
            get { return m_Request; }
        }
        
        /// <summary>
        /// user authentication response
        /// </summary>
        public ApplicationAuthenticateResponse Response
        {
            get { return m_Response; }
        }

    }


    /// <summary>
    /// Request server access information (with custom screen)
    /// </summary>
    public class WebServiceAccessInfoWithOptionalScreenEventArgs : ScanDevRequestEventArgs
    {
        /// <summary>
        /// Server access information request (with custom screen)
        /// </summary>
        private WebServiceAccessInfoWithOptionalScreenRequest m_Request;
        /// <summary>
        /// Server Access Information Request response (with custom screen)
        /// </summary>
        private WebServiceAccessInfoWithOptionalScreenResponse m_Response;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="ipAddress">IP address</param> 
        /// <param name="macAddress">MAC address</param> 
        /// <param name="functionVersion">Function version information</param>
        /// <param name="request">Server access information request (with custom screen)</param>
        /// <param name="applicationSettingInfo">Application registration settings</param>
        public WebServiceAccessInfoWithOptionalScreenEventArgs(string ipAddress, string macAddress, FunctionVersion functionVersion, ReqAuthenticate request, CommonLibrary.Facade.ScanApplicationSettingInfo applicationSettingInfo) 
            : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            // This event is also built from ReqAuthenticate, the same input as the authentication
            // events. The response starts empty.
            m_Request = new WebServiceAccessInfoWithOptionalScreenRequest(request);
            m_Response = new WebServiceAccessInfoWithOptionalScreenResponse();
            return;
        }


        /// <summary>
        /// Server access information request (with custom screen)
        /// </summary>
        public WebServiceAccessInfoWithOptionalScreenRequest Request
        {
            get { return m_Request; }
        }


        /// <summary>
        /// Server Access Information Request response (with custom screen)
        /// </summary>
        public WebServiceAccessInfoWithOptionalScreenResponse Response
        {
            get { return m_Response; }
        }

    }


    /// <summary>
    /// Reception box setting closed screen display confirmation
    /// </summary>
    public class BoxSettingScreenCloseEventArgs : ScanDevRequestEventArgs
    {
        /// <summary>
        /// Reception box settings closing screen display confirmation request
        /// </summary>
        private BoxSettingScreenCloseRequest m_Request;
        /// <summary>
        /// Reception / Box setting closing screen display confirmation response
        /// </summary>
        private BoxSettingScreenCloseResponse m_Response;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="ipAddress">IP address</param> 
        /// <param name="macAddress">MAC address</param> 
        /// <param name="functionVersion">Function version information</param>
        /// <param name="request">User authentication request</param>
        /// <param name="applicationSetting">Application registration settings</param>
        public BoxSettingScreenCloseEventArgs(string ipAddress, string macAddress, FunctionVersion functionVersion, ReqCloseScreen request, CommonLibrary.Facade.ScanApplicationSettingInfo applicationSetting) 
            : base (ipAddress, macAddress, functionVersion, applicationSetting)
        {
            // The raw close-screen request is wrapped, and the response starts empty for the
            // handler to fill.
            m_Request = new BoxSettingScreenCloseRequest(request);
            m_Response = new BoxSettingScreenCloseResponse();
            return;
        }


        /// <summary>
        /// Reception box settings closing screen display confirmation request
        /// </summary>
        public BoxSettingScreenCloseRequest Request
        {
            get { return m_Request; }
        }


        /// <summary>
        /// Reception / Box setting closing screen display confirmation response
        /// </summary>
        public BoxSettingScreenCloseResponse Response
        {
            get { return m_Response; }
        }

    }


    /// <summary>
    /// Custom setting confirmation
    /// </summary>
    public class CustomSettingValidateEventArgs : ScanDevRequestEventArgs
    {
        /// <summary>
        /// Custom setting check request
        /// </summary>
        private CustomSettingValidateRequest m_Request;
        /// <summary>
        /// Custom setting check response
        /// </summary>
        private CustomSettingValidateResponse m_Response;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="ipAddress">IP address</param> 
        /// <param name="macAddress">MAC address</param> 
        /// <param name="functionVersion">Function version information</param>
        /// <param name="request">Custom setting check request</param>
        /// <param name="applicationSettingInfo">Application registration settings</param>
        public CustomSettingValidateEventArgs(string ipAddress, string macAddress, FunctionVersion functionVersion, ReqConfirmSetting request, CommonLibrary.Facade.ScanApplicationSettingInfo applicationSettingInfo) 
            : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            // The raw confirm-setting request is wrapped, and the response starts empty for the
            // handler to fill.
            m_Request = new CustomSettingValidateRequest(request);
            m_Response = new CustomSettingValidateResponse();
        }


        /// <summary>
        /// Custom setting check request
        /// </summary>
        public CustomSettingValidateRequest Request
        {
            get { return m_Request; }
        }


        /// <summary>
        /// Custom setting check response
        /// </summary>
        public CustomSettingValidateResponse Response
        {
            get { return m_Response; }
        }

    }


    /// <summary>
    /// Specify scan data transmission settings
    /// </summary>
    public class ImageTransferSettingRequestEventArgs : ScanDevRequestEventArgs
    {
        /// <summary>
        /// Specify scan data transmission setting information request Authentication device requests to acquire  of scan data transmission information
        /// </summary>
        private ImageTransferSettingRequest m_Request;
        /// <summary>
        /// Response to request for specification of scan data transmission setting information
        /// </summary>
        private ImageTransferSettingResponse m_Response;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="ipAddress">IP address</param> 
        /// <param name="macAddress">MAC address</param> 
        /// <param name="functionVersion">Function version information</param>
        /// <param name="request">Specify scan data transmission setting information request Authentication device requests to acquire  of scan data transmission information</param>
        /// <param name="applicationSettingInfo">Application registration settings</param>
        public ImageTransferSettingRequestEventArgs(string ipAddress, string macAddress, FunctionVersion functionVersion, ReqGetApplicationConfiguration request, CommonLibrary.Facade.ScanApplicationSettingInfo applicationSettingInfo) 
            : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            // The raw application-configuration request is wrapped, and the response starts empty
            // for the handler to fill.
            m_Request = new ImageTransferSettingRequest(request);
            m_Response = new ImageTransferSettingResponse();
        }


        /// <summary>
        /// Specify scan data transmission setting information request Authentication device requests to acquire  of scan data transmission information
        /// </summary>
        public ImageTransferSettingRequest Request
        {
            get { return m_Request; }
        }


        /// <summary>
        /// Response to request for specification of scan data transmission setting information
        /// </summary>
        public ImageTransferSettingResponse Response
        {
            get { return m_Response; }
        }

    }


    /// <summary>
    /// Start job confirmation notification
    /// </summary>
    public class JobStartConfirmEventArgs : ScanDevRequestEventArgs
    {
        /// <summary>
        /// Start job confirmation notification
        /// </summary>
        private JobStartConfirmRequest m_Request;
        /// <summary>
        /// Start job confirmation reply
        /// </summary>
        private JobStartConfirmResponse m_Response;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="ipAddress">IP address</param> 
        /// <param name="macAddress">MAC address</param> 
        /// <param name="functionVersion">Function version information</param>
        /// <param name="request">Start job confirmation notification</param>
        /// <param name="applicationSettingInfo">Application registration settings</param>
        public JobStartConfirmEventArgs(string ipAddress, string macAddress, FunctionVersion functionVersion, ReqConfirmStartJob request, CommonLibrary.Facade.ScanApplicationSettingInfo applicationSettingInfo) 
            : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            // The raw confirm-start-job request is wrapped, and the response starts empty for the
            // handler to fill.
            m_Request = new JobStartConfirmRequest(request);
            m_Response = new JobStartConfirmResponse();
            return;
        }


        /// <summary>
        /// Start job confirmation notification
        /// </summary>
        public JobStartConfirmRequest Request
        {
            get { return m_Request; }
        }


        /// <summary>
        /// Start job confirmation reply
        /// </summary>
        public JobStartConfirmResponse Response
        {
            get { return m_Response; }
        }

    }


    /// <summary>
    /// job status notification
    /// </summary>
    public class JobStatusNotifyEventArgs : ScanDevReportEventArgs
    {
        /// <summary>
        /// job status notification
        /// </summary>
        private JobStatusNotifyReport m_Report;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="ipAddress">IP address</param> 
        /// <param name="macAddress">MAC address</param> 
        /// <param name="functionVersion">Function version information</param>
        /// <param name="report">job status notification</param>
        /// <param name="applicationSettingInfo">Application registration settings</param>
        public JobStatusNotifyEventArgs(string ipAddress, string macAddress, FunctionVersion functionVersion, RptJobStatus report, CommonLibrary.Facade.ScanApplicationSettingInfo applicationSettingInfo) 
            : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            // Status reports derive from ScanDevReportEventArgs and carry only the report, with no
            // response object to fill.
            m_Report = new JobStatusNotifyReport(report);
        }
        
        
        /// <summary>
        /// job status notification
        /// </summary>
        public JobStatusNotifyReport Report
        {
            get { return m_Report; }
        }

    }

    /// <summary>
    /// Manage dropdown list
    /// </summary>
    public class SearchSelectionListItemsRequestEventArgs : ScanDevRequestEventArgs
    {
        /// <summary>
        /// Control data request
        /// </summary>
        private SearchSelectionListItemsRequest m_Request;
        /// <summary>
        /// Control data response
        /// </summary>
        private SearchSelectionListItemsResponse m_Response;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="ipAddress">IP address</param>
        /// <param name="macAddress">MAC address</param> 
        /// <param name="functionVersion">Function version information</param>
        /// <param name="request">Control data request</param>
        /// <param name="appllcationSettingInfo">Application registration settings</param>
        public SearchSelectionListItemsRequestEventArgs(string ipAddress, string macAddress, FunctionVersion functionVersion, ReqGetControlData request, CommonLibrary.Facade.ScanApplicationSettingInfo appllcationSettingInfo) 
            : base(ipAddress, macAddress, functionVersion, appllcationSettingInfo)
        {
            // The raw control-data request is wrapped, and the response starts empty for the
            // handler to fill.
            m_Request = new SearchSelectionListItemsRequest(request);
            m_Response = new SearchSelectionListItemsResponse();
        }
        
        
        /// <summary>
        /// Control data request
        /// </summary>
        public SearchSelectionListItemsRequest Request
        {
            get { return m_Request; }
        }
        
        /// <summary>
        /// Control data response
        /// </summary>
        public SearchSelectionListItemsResponse Response
        {
            get { return m_Response; }
        }

    }

}
