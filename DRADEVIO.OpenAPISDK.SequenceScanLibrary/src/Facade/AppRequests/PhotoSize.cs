namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.AppRequests
{
    /// <summary>
    /// Photo size code (same codes as CommonLibrary.Facade.ScanPhotoSizeType).
    /// The value goes onto the wire as its decimal text.
    /// </summary>
    internal enum PhotoSize
    {
        Lsef = 1,
        Llef = 2,
        Esef = 3,
        Elef = 4,
        Size13x18Sef = 5,
        Size13x18Lef = 6,
        Size10x15Sef = 7,
        Size10x15Lef = 8,
        Size9x13Sef = 9,
        Size9x13Lef = 10,
        StandardSef = 11,
        StandardLef = 12,
        R2Sef = 13,
        R2Lef = 14
    }
}
