namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.AppRequests
{
    /// <summary>
    /// PDF printing allowed level code (same codes as CommonLibrary.Facade.ScanPrintingAllowedLevelType).
    /// The value goes onto the wire as its decimal text.
    /// </summary>
    internal enum PrintingAllowedLevel
    {
        DoNotAllow = 1,
        LowResolution = 2,
        Allow = 3
    }
}
