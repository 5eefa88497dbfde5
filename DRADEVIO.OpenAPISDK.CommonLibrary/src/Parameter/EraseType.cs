namespace DRADEVIO.OpenAPISDK.CommonLibrary.Parameter
{
    /// <summary>
    /// 枠消し設定属性
    /// </summary>
    /// <remarks>値は Facade.ScanEraseType と同じ</remarks>
    public enum EraseType
    {
        EntireFrame = 1,

        Separate = 2
    }
}
