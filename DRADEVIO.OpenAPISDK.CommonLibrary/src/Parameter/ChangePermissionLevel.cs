/*
 * Numbering starts at 1, so default(ChangePermissionLevel), which is 0, names no member and must
 * be set explicitly.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Parameter
{
    /// <summary>
    /// 変更許可レベル属性
    /// </summary>
    /// <remarks>値は Facade.ScanChangePermissionLevelType と同じ</remarks>
    public enum ChangePermissionLevel
    {
        DoNotAllow = 1,

        InsertPage = 2,

        Commenting = 3,

        ExtractPage = 4,

        FormField = 5,

        PageLayout = 6
    }
}
