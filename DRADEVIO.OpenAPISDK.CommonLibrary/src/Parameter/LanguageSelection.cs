/*
 * OCR language codes numbered without gaps from 1 to 31, so a received number is a member exactly
 * when it falls in that range; the default 0 is not one, and the numbers must stay fixed to match
 * the device-side type.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Parameter
{
    /// <summary>
    /// OCR言語属性
    /// </summary>
    /// <remarks>値は Facade.ScanLanguageSelectionType と同じ</remarks>
    public enum LanguageSelection
    {
        Japanese = 1,

        English = 2,

        French = 3,

        Italian = 4,

        German = 5,

        Spanish = 6,

        China_Simplified = 7,

        Guangdong_Traditional = 8,

        Korea = 9,

        Dutch = 10,

        Danish = 11,

        Norway = 12,

        Sweden = 13,

        Finland = 14,

        Portugal = 15,

        Turkey = 16,

        Greece = 17,

        Czech = 18,

        Poland = 19,

        Hungary = 20,

        Slovak = 21,

        Russia = 22,

        Catalan = 23,

        Lithuanian = 24,

        Estonian = 25,

        LatvianOrLettish = 26,

        Slovenia = 27,

        Romania = 28,

        Ukraine = 29,

        Bulgarian = 30,

        Croatia = 31
    }
}
