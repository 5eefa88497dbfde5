/*
 * Supported IPP operations numbered 1 to 6 in this enum's own sequence, plus Undefined = -1 as the
 * unknown marker.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// IPP対応Operation属性
    /// </summary>
    public enum IppSupportOperationType
    {
        PrintJob = 1,

        ValidateJob = 2,

        CancelJob = 3,

        GetJobAttributes = 4,

        GetJobs = 5,

        GetPrinterAttributes = 6,

        Undefined = -1
    }
}
