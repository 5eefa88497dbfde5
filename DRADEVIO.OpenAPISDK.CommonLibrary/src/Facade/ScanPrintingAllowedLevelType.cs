/*
 * Print permission levels 1 to 3, DoNotAllow through Allow, with Undefined = -1.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// 印刷許可レベル属性
    /// </summary>
    public enum ScanPrintingAllowedLevelType
    {
        DoNotAllow = 1,

        AllowLowResolution = 2,

        Allow = 3,

        Undefined = -1
    }
}
