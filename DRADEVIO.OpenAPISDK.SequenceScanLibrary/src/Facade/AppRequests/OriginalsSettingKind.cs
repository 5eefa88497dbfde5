namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.AppRequests
{
    /// <summary>
    /// Mixed originals code (same codes as CommonLibrary.Facade.ScanMixedOriginalType).
    /// The value goes onto the wire as its decimal text.
    /// </summary>
    internal enum OriginalsSettingKind
    {
        None = 1,
        SameWidthMixed = 2,
        DifferentWidthMixed = 3
    }
}
