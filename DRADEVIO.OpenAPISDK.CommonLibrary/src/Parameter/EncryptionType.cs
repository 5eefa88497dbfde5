namespace DRADEVIO.OpenAPISDK.CommonLibrary.Parameter
{
    /// <summary>
    /// 暗号化設定属性
    /// </summary>
    /// <remarks>値は Facade.ScanEncryptionType と同じ</remarks>
    public enum EncryptionType
    {
        Password = 1,

        DigitalID = 2
    }
}
