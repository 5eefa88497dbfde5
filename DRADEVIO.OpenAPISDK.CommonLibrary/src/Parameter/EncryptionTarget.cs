namespace DRADEVIO.OpenAPISDK.CommonLibrary.Parameter
{
    /// <summary>
    /// 暗号化レベル対象属性
    /// </summary>
    /// <remarks>値は Facade.ScanEncryptionTargetType と同じ</remarks>
    public enum EncryptionTarget
    {
        All = 1,

        ExceptMetaData = 2
    }
}
