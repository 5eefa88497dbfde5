namespace DRADEVIO.OpenAPISDK.CommonLibrary.Parameter
{
    /// <summary>
    /// 暗号化レベル属性
    /// </summary>
    /// <remarks>値は Facade.ScanEncryptionLevelType と同じ</remarks>
    public enum EncryptionLevel
    {
        LowLevel = 1,

        HighLevel1 = 2,

        HighLevel2 = 3
    }
}
