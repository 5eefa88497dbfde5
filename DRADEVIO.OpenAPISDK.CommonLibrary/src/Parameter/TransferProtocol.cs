namespace DRADEVIO.OpenAPISDK.CommonLibrary.Parameter
{
    /// <summary>
    /// 転送プロトコル属性
    /// </summary>
    /// <remarks>値は Facade.ScanTransferProtocolType と同じ</remarks>
    public enum TransferProtocol
    {
        Ftp = 1,

        WebDav = 2
    }
}
