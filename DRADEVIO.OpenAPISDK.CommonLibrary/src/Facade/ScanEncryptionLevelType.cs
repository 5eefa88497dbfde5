/*
 * Encryption levels 1 to 3, LowLevel then HighLevel1 and HighLevel2; HighLevel1 has the value 2,
 * not 1, and Undefined is -1.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// 暗号化レベル属性
    /// </summary>
    public enum ScanEncryptionLevelType
    {
        /// <summary>LowLevel</summary>
        LowLevel = 1,

        /// <summary>HighLevel1</summary>
        HighLevel1 = 2,

        /// <summary>HighLevel2</summary>
        HighLevel2 = 3,

        Undefined = -1
    }
}
