/*
 * Client for the ScanTypeD application at a given IP address. It only passes that type to
 * ScanClientBase and adds no operations of its own.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.AppRequests
{
    internal class ScanClient : ScanClientBase
    {
        public static readonly ApplicationType ApplicationType = ApplicationType.ScanTypeD;

        /// <summary>
        /// IPアドレスを指定して、ScanClientのインスタンスを初期化します
        /// </summary>
        /// <param name="ipAddress"></param>
        public ScanClient(string ipAddress)
            : base(ipAddress, ApplicationType)
        {
        }
    }
}
