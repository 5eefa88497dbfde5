/*
 * Change permission levels as single codes 1 to 6 rather than combinable flags, with DoNotAllow =
 * 1 and Undefined = -1.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// 変更許可レベル属性
    /// </summary>
    public enum ScanChangePermissionLevelType
    {
        DoNotAllow = 1,

        InsertPage = 2,

        Commenting = 3,

        ExtractPage = 4,

        FormField = 5,

        PageLayout = 6,

        Undefined = -1
    }
}
