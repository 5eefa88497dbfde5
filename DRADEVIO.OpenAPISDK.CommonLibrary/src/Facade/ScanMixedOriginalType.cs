/*
 * Mixed original kinds: NotMixed 1, SameWidthMixed 2, DifferentWidthMixed 3, Undefined -1.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// 原稿混在属性
    /// </summary>
    public enum ScanMixedOriginalType
    {
        NotMixed = 1,

        SameWidthMixed = 2,

        DifferentWidthMixed = 3,

        Undefined = -1
    }
}
