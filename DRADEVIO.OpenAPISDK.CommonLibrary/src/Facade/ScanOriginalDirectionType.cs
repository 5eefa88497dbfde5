/*
 * Original orientation: Top 1, Bottom 2, Left 3, Right 4, Undefined -1.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// 原稿向き属性
    /// </summary>
    public enum ScanOriginalDirectionType
    {
        Top = 1,

        Bottom = 2,

        Left = 3,

        Right = 4,

        Undefined = -1
    }
}
