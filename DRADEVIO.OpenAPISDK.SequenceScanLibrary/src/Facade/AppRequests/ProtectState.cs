namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.AppRequests
{
    /// <summary>
    /// Protect code of a PDF detail setting in AppReqExtChangeScreen (same codes as CommonLibrary.Facade.ProtectType).
    /// The value goes onto the wire as its decimal text.
    /// </summary>
    internal enum ProtectState
    {
        Hidden = 1,
        ReadOpen = 2,
        ReadClose = 3,
        Open = 4
    }
}
