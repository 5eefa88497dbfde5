/*
 * Codes for paper types, running 0 to 97 without gaps plus Undefined = -1. Plain is 0, so
 * default(PaperType) and any unset PaperType field read as Plain rather than as an unnamed value.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// 用紙種類属性
    /// </summary>
    public enum PaperType
    {
        Plain = 0,

        /// <summary>
        /// Many base types are followed directly by a DuplexSide variant one higher, such as Plain
        /// 0 with PlainDuplexSide 1, or Thick2 7 with Thick2DuplexSide 8.
        /// </summary>
        PlainDuplexSide = 1,

        Index = 2,

        Thick1 = 3,

        Thick1DuplexSide = 4,

        Thick1Pulse = 5,

        Thick1PulseDuplexSide = 6,

        Thick2 = 7,

        Thick2DuplexSide = 8,

        Thick3 = 9,

        Thick3DuplexSide = 10,

        Thick4 = 11,

        Thick4DuplexSide = 12,

        Colored = 13,

        Thin = 14,

        ThinDuplexSide = 15,

        Transparency = 16,

        Recycled = 17,

        Fine = 18,

        Tracing = 19,

        Special = 20,

        Envelope = 21,

        /// <summary>
        /// UserN equals N + 21, so User1 is 22 and User6 is 27; their duplex variants are further
        /// down, at N + 30.
        /// </summary>
        User1 = 22,

        User2 = 23,

        User3 = 24,

        User4 = 25,

        User5 = 26,

        User6 = 27,

        Lable = 28,

        SingleSideOnly = 29,

        Letterhead = 30,

        User1DuplexSide = 31,

        User2DuplexSide = 32,

        User3DuplexSide = 33,

        User4DuplexSide = 34,

        User5DuplexSide = 35,

        User6DuplexSide = 36,

        /// <summary>
        /// CustomNDuplexSide equals N + 36, giving Custom1DuplexSide 37 and Custom20DuplexSide 56,
        /// and there is no single-side CustomN member.
        /// </summary>
        Custom1DuplexSide = 37,

        Custom2DuplexSide = 38,

        Custom3DuplexSide = 39,

        Custom4DuplexSide = 40,

        Custom5DuplexSide = 41,

        Custom6DuplexSide = 42,

        Custom7DuplexSide = 43,

        Custom8DuplexSide = 44,

        Custom9DuplexSide = 45,

        Custom10DuplexSide = 46,

        Custom11DuplexSide = 47,

        Custom12DuplexSide = 48,

        Custom13DuplexSide = 49,

        Custom14DuplexSide = 50,

        Custom15DuplexSide = 51,

        Custom16DuplexSide = 52,

        Custom17DuplexSide = 53,

        Custom18DuplexSide = 54,

        Custom19DuplexSide = 55,

        Custom20DuplexSide = 56,

        PremiumPaper2 = 57,

        RecycledPaper2 = 58,

        Postcard = 59,

        Transparency2 = 60,

        OriginalSheet1 = 61,

        OriginalSheet2 = 62,

        CoatedPaper1 = 63,

        CoatedPaper2 = 64,

        BookPaper = 65,

        Roughpaper = 66,

        InsertUnprintedPaper = 67,

        Paper7user = 68,

        Paper8user = 69,

        Glossy1 = 70,

        Glossy2 = 71,

        Glossy3 = 72,

        PrintingFinishedPaper = 73,

        SpecialPaper2 = 74,

        DuplexNotAllowedPaper2 = 75,

        /// <summary>
        /// ExclusivePaperN equals N + 75, from ExclusivePaper1 = 76 to ExclusivePaper13 = 88.
        /// </summary>
        ExclusivePaper1 = 76,

        ExclusivePaper2 = 77,

        ExclusivePaper3 = 78,

        ExclusivePaper4 = 79,

        ExclusivePaper5 = 80,

        ExclusivePaper6 = 81,

        ExclusivePaper7 = 82,

        ExclusivePaper8 = 83,

        ExclusivePaper9 = 84,

        ExclusivePaper10 = 85,

        ExclusivePaper11 = 86,

        ExclusivePaper12 = 87,

        ExclusivePaper13 = 88,

        /// <summary>
        /// CusomPaperNUser equals N + 88, and the names are used as declared.
        /// </summary>
        CusomPaper1User = 89,

        CusomPaper2User = 90,

        CusomPaper3User = 91,

        CusomPaper4User = 92,

        CusomPaper5User = 93,

        Glossy1Plus = 94,

        PlainPlus = 95,

        PlainPlusDuplexSide = 96,

        /// <summary>
        /// Paper7userDuplexSide (97) is far from Paper7user (68), so here a duplex variant cannot
        /// be found by adding one.
        /// </summary>
        Paper7userDuplexSide = 97,

        Undefined = -1
    }
}
