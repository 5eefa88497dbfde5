namespace DRADEVIO.OpenAPISDK.CommonLibrary.Parameter
{
    /// <summary>
    /// 原稿向き属性
    /// </summary>
    /// <remarks>値は Facade.ScanOriginalDirectionType と同じ</remarks>
    public enum Direction
    {
        Top = 1,

        Bottom = 2,

        Left = 3,

        Right = 4
    }
}
