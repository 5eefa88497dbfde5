/*
 * Binding margin position: Auto 1, Left 2, Top 3, Undefined -1.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// 原稿とじ代属性
    /// </summary>
    public enum ScanBindingPositionType
    {
        Auto = 1,

        Left = 2,

        Top = 3,

        Undefined = -1
    }
}
