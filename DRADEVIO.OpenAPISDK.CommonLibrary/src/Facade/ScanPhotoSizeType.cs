/*
 * Photo sizes in pairs: each odd value is a Sef member and the next even value is its Lef twin,
 * such as LSef 1 and LLef 2, up to 14, with Undefined = -1.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// フォトサイズ属性
    /// </summary>
    public enum ScanPhotoSizeType
    {
        LSef = 1,

        LLef = 2,

        ESef = 3,

        ELef = 4,

        Size13x18Sef = 5,

        Size13x18Lef = 6,

        Size10x15Sef = 7,

        Size10x15Lef = 8,

        Size9x13Sef = 9,

        Size9x13Lef = 10,

        StandardSef = 11,

        StandardLef = 12,

        R2Sef = 13,

        R2Lef = 14,

        Undefined = -1
    }
}
