namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.AppRequests
{
    /// <summary>
    /// PDF encryption level code (same codes as CommonLibrary.Facade.ScanEncryptionLevelType).
    /// The value goes onto the wire as its decimal text.
    /// </summary>
    internal enum EncryptionLevel
    {
        Low = 1,
        High1 = 2,
        High2 = 3
    }
}
