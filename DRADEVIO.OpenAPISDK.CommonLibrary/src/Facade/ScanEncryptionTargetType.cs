/*
 * Encryption target, All 1 or ExceptMetaData 2, with Undefined = -1.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// 暗号化レベル対象属性
    /// </summary>
    public enum ScanEncryptionTargetType
    {
        All = 1,

        ExceptMetaData = 2,

        Undefined = -1
    }
}
