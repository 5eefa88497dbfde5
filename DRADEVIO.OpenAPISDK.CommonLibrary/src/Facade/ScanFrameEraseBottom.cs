/*
 * Bottom frame erase switch, InValid 1 or Valid 2, with Undefined = -1.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// 枠消し設定(下)属性
    /// </summary>
    public enum ScanFrameEraseBottom
    {
        InValid = 1,

        Valid = 2,

        Undefined = -1
    }
}
