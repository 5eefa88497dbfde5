namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.AppRequests
{
    /// <summary>
    /// Protect code of the scan size and duplex settings in AppReqExtChangeScreen (same codes as CommonLibrary.Facade.ProtectType).
    /// The value goes onto the wire as its decimal text.
    /// </summary>
    internal enum Protect
    {
        Delete = 1,
        Hide = 2,
        Display = 3,
        ChangePermissions = 4
    }
}
