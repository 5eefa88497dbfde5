/*
 * Binding side, Left 1 or Right 2, with Undefined = -1.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// 綴じ方法属性
    /// </summary>
    public enum ScanOpeningMethodType
    {
        Left = 1,

        Right = 2,

        Undefined = -1
    }
}
