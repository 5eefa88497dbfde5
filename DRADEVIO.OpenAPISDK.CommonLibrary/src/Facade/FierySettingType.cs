/*
 * A two-state setting stored as 1 and 2 rather than 0 and 1, with Undefined = -1 for an unknown
 * value.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// 設定フラグ
    /// </summary>
    public enum FierySettingType
    {
        /// <summary>Off</summary>
        InValid = 1,

        /// <summary>On</summary>
        Valid = 2,

        Undefined = -1
    }
}
