namespace DRADEVIO.OpenAPISDK.CommonLibrary.Parameter
{
    /// <summary>
    /// 原稿とじ代属性
    /// </summary>
    /// <remarks>値は Facade.ScanBindingPositionType と同じ</remarks>
    public enum BindingPosition
    {
        Auto = 1,

        Left = 2,

        Top = 3
    }
}
