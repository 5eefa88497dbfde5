namespace DRADEVIO.OpenAPISDK.CommonLibrary.Parameter
{
    /// <summary>
    /// 原稿読込面属性
    /// </summary>
    /// <remarks>値は Facade.ScanDuplexType と同じ</remarks>
    public enum DuplexMode
    {
        Simplex = 1,

        Duplex = 2,

        CoverAndDuplex = 3
    }
}
