namespace DRADEVIO.OpenAPISDK.CommonLibrary.Parameter
{
    /// <summary>
    /// 原稿混在属性
    /// </summary>
    /// <remarks>値は Facade.ScanMixedOriginalType と同じ</remarks>
    public enum MixedOriginal
    {
        NotMixed = 1,

        SameWidthMixed = 2,

        DifferentWidthMixed = 3
    }
}
