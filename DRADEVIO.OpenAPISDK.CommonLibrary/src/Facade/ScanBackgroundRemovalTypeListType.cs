/*
 * Background removal setting kinds, BleedRemoval 1 and DiscolorationAdjustment 2, plus Undefined =
 * -1.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// 裏写り除去設定一覧属性
    /// </summary>
    public enum ScanBackgroundRemovalTypeListType
    {
        BleedRemoval = 1,

        DiscolorationAdjustment = 2,

        Undefined = -1
    }
}
