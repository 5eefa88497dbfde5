/*
 * Frame erase mode, EntireFrame 1 or Separate 2, with Undefined = -1.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// 枠消し設定属性
    /// </summary>
    public enum ScanEraseType
    {
        EntireFrame = 1,

        Separate = 2,

        Undefined = -1
    }
}
