namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.AppRequests
{
    /// <summary>
    /// Protect code of a scan setting in AppReqExtChangeScreen (same codes as CommonLibrary.Facade.ProtectType).
    /// The value goes onto the wire as its decimal text.
    /// </summary>
    internal enum ProtectKind
    {
        NotShow = 1,
        Show = 2,
        ShowAndGrayOut = 3,
        Change = 4
    }
}
