/*
 * Lists the standard office original sizes that a scan request can name, each with a fixed integer
 * code from 1 to 41. The number itself is what gets sent, so each member must keep its value:
 * renumbering or inserting one would change what an existing request asks for.
 */
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.AppRequests
{
    /// <summary>
    /// Standard (office) original size code (same codes as CommonLibrary.Facade.ScanStandardSizeType).
    /// The value goes onto the wire as its decimal text.
    /// </summary>
    internal enum StandardOfficeOriginalSize
    {
        /// <summary>
        /// No member has value 0, so a field of this type that is never assigned holds an unnamed
        /// value.
        /// </summary>
        A3Sef = 1,
        A4Sef = 2,
        A4Lef = 3,
        A5Sef = 4,
        A5Lef = 5,
        A6Sef = 6,
        B4Sef = 7,
        B5Sef = 8,
        B5Lef = 9,
        B6Sef = 10,
        LedgerSef = 11,
        LegalSef = 12,
        LetterSef = 13,
        LetterLef = 14,
        ExecutiveSef = 15,
        ExecutiveLef = 16,
        StatementSef = 17,
        StatementLef = 18,
        Prc8KSef = 19,
        Prc16KSef = 20,
        Prc16KLef = 21,
        FoolscapSef = 22,
        EnvelopeSef = 23,
        A6CardSef = 24,
        PostCardSef = 25,
        EnvelopeLef = 26,
        A6CardLef = 27,
        PostCardLef = 28,
        LetterLegalMixed = 29,
        SP_Folio = 30,
        Size_8x10Half = 31,
        Kai16 = 32,
        Kai32 = 33,
        Size_8Halfx13Half = 34,
        Size_8Halfx13 = 35,
        Folio = 36,
        Size_8OneEighthx13Quarter = 37,
        Size_8x10 = 38,
        DoublePostcard = 39,
        B5_ISO = 40,
        A6SefLef = 41
    }
}
