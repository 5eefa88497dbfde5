/*
 * Carries one device's request for selection-list items to an event handler, wrapping the incoming
 * control-data request and pairing it with a response object the handler fills in.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetControlDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests;
using FunctionVersion = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade
{
    public class SelectionListItemsRequestEventArgs : ScanDevRequestEventArgs
    {
        private SelectionListItemsRequest m_Request;
        private SelectionListItemsResponse m_Response;

        public SelectionListItemsRequestEventArgs(string ipAddress, string macAddress, FunctionVersion functionVersion,
            ReqGetControlData request, ScanApplicationSettingInfo appllcationSettingInfo) :
            base(ipAddress, macAddress, functionVersion, appllcationSettingInfo)
        {
            // The raw control-data request is wrapped once here, so every read of Request returns
            // this same wrapper.
            m_Request = new SelectionListItemsRequest(request);
            m_Response = new SelectionListItemsResponse();
        }

        public SelectionListItemsRequest Request
        {
            get { return m_Request; }
        }

        public SelectionListItemsResponse Response
        {
            // Response has no setter, so results reach the caller only by changing this object,
            // which the constructor creates so it is never null.
            get { return m_Response; }
        }
    }
}
