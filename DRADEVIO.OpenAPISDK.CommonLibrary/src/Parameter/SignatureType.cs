namespace DRADEVIO.OpenAPISDK.CommonLibrary.Parameter
{
    /// <summary>
    /// 署名アルゴリズム属性
    /// </summary>
    /// <remarks>値は Facade.ScanSignatureType と同じ</remarks>
    public enum SignatureType
    {
        SHA1 = 1,

        SHA256 = 2
    }
}
