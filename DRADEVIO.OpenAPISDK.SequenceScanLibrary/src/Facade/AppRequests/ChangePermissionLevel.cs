namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.AppRequests
{
    /// <summary>
    /// PDF change permission level code (same codes as CommonLibrary.Facade.ScanChangePermissionLevelType).
    /// The value goes onto the wire as its decimal text.
    /// </summary>
    internal enum ChangePermissionLevel
    {
        DoNotAllow = 1,
        PageInsert = 2,
        Commenting = 3,
        PageExtract = 4,
        FormField = 5,
        PageLayout = 6
    }
}
