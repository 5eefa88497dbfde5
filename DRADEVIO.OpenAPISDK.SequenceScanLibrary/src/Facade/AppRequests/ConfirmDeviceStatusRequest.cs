/*
 * Describes a status check of the starting type; sending and conversion come entirely from the
 * base request.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.AppRequests
{
    public class ConfirmDeviceStatusRequest : ConfirmStatusRequest
    {
        #region constructors

        public ConfirmDeviceStatusRequest()
            : base(ConfirmType.Starting)
        {
        }

        #endregion
    }
}
