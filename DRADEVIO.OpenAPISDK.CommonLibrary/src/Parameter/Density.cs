namespace DRADEVIO.OpenAPISDK.CommonLibrary.Parameter
{
    /// <summary>
    /// 濃度属性
    /// </summary>
    /// <remarks>値は Facade.ScanDensityType と同じ</remarks>
    public enum Density
    {
        Auto = 1,

        Manual = 2
    }
}
