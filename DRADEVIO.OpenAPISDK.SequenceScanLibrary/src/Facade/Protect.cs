namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade
{
    /// <summary>
    /// Protect code of a scan setting in the browser messages (same codes as CommonLibrary.Facade.ProtectType).
    /// The value goes onto the wire as its decimal text.
    /// </summary>
    internal enum Protect
    {
        None = 1,
        Visible = 2,
        GrayOut = 3,
        AllowEdit = 4
    }
}
