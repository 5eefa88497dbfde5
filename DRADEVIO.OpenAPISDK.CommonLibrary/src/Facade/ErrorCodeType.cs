/*
 * Numbers application error kinds within the upper half of a byte's range: an unknown-error code
 * of 128 and a run of ApplicationError1 through ApplicationError124 at 132 to 255. Values 129, 130
 * and 131 have no name, so casting one of them to this enum gives an unnamed value that
 * Enum.IsDefined reports as false.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// アプリケーションエラー種別
    /// </summary>
    public enum ErrorCodeType
    {
        /// <summary>
        /// The lowest member, at 128; the numbered series does not continue from it but starts four
        /// higher, at 132.
        /// </summary>
        ApplicationUnkownError = 128,

      #region アプリケーション

        /// <summary>
        /// Each ApplicationErrorN equals N + 131, so ApplicationError1 is 132; the region around
        /// this run only groups members in the editor and does not affect values.
        /// </summary>
        ApplicationError1 = 132,

        ApplicationError2 = 133,

        ApplicationError3 = 134,

        ApplicationError4 = 135,

        ApplicationError5 = 136,

        ApplicationError6 = 137,

        ApplicationError7 = 138,

        ApplicationError8 = 139,

        ApplicationError9 = 140,

        ApplicationError10 = 141,

        ApplicationError11 = 142,

        ApplicationError12 = 143,

        ApplicationError13 = 144,

        ApplicationError14 = 145,

        ApplicationError15 = 146,

        ApplicationError16 = 147,

        ApplicationError17 = 148,

        ApplicationError18 = 149,

        ApplicationError19 = 150,

        /// <summary>
        /// Check of the rule: ApplicationError20 is 20 + 131 = 151.
        /// </summary>
        ApplicationError20 = 151,

        ApplicationError21 = 152,

        ApplicationError22 = 153,

        ApplicationError23 = 154,

        ApplicationError24 = 155,

        ApplicationError25 = 156,

        ApplicationError26 = 157,

        ApplicationError27 = 158,

        ApplicationError28 = 159,

        ApplicationError29 = 160,

        ApplicationError30 = 161,

        ApplicationError31 = 162,

        ApplicationError32 = 163,

        ApplicationError33 = 164,

        ApplicationError34 = 165,

        ApplicationError35 = 166,

        ApplicationError36 = 167,

        ApplicationError37 = 168,

        ApplicationError38 = 169,

        ApplicationError39 = 170,

        /// <summary>
        /// ApplicationError40 is 171; because each step adds one, the gap between two members'
        /// values equals the gap between their suffixes.
        /// </summary>
        ApplicationError40 = 171,

        ApplicationError41 = 172,

        ApplicationError42 = 173,

        ApplicationError43 = 174,

        ApplicationError44 = 175,

        ApplicationError45 = 176,

        ApplicationError46 = 177,

        ApplicationError47 = 178,

        ApplicationError48 = 179,

        ApplicationError49 = 180,

        ApplicationError50 = 181,

        ApplicationError51 = 182,

        ApplicationError52 = 183,

        ApplicationError53 = 184,

        ApplicationError54 = 185,

        ApplicationError55 = 186,

        ApplicationError56 = 187,

        ApplicationError57 = 188,

        ApplicationError58 = 189,

        ApplicationError59 = 190,

        ApplicationError60 = 191,

        ApplicationError61 = 192,

        ApplicationError62 = 193,

        ApplicationError63 = 194,

        ApplicationError64 = 195,

        ApplicationError65 = 196,

        ApplicationError66 = 197,

        ApplicationError67 = 198,

        ApplicationError68 = 199,

        /// <summary>
        /// ApplicationError69 is the first member at or above 200; from here values run to 255.
        /// </summary>
        ApplicationError69 = 200,

        ApplicationError70 = 201,

        ApplicationError71 = 202,

        ApplicationError72 = 203,

        ApplicationError73 = 204,

        ApplicationError74 = 205,

        ApplicationError75 = 206,

        ApplicationError76 = 207,

        ApplicationError77 = 208,

        ApplicationError78 = 209,

        ApplicationError79 = 210,

        ApplicationError80 = 211,

        ApplicationError81 = 212,

        ApplicationError82 = 213,

        ApplicationError83 = 214,

        ApplicationError84 = 215,

        ApplicationError85 = 216,

        ApplicationError86 = 217,

        ApplicationError87 = 218,

        ApplicationError88 = 219,

        ApplicationError89 = 220,

        ApplicationError90 = 221,

        ApplicationError91 = 222,

        ApplicationError92 = 223,

        ApplicationError93 = 224,

        ApplicationError94 = 225,

        ApplicationError95 = 226,

        ApplicationError96 = 227,

        ApplicationError97 = 228,

        ApplicationError98 = 229,

        ApplicationError99 = 230,

        /// <summary>
        /// ApplicationError100 is 231, so three-digit suffixes keep the same offset of 131.
        /// </summary>
        ApplicationError100 = 231,

        ApplicationError101 = 232,

        ApplicationError102 = 233,

        ApplicationError103 = 234,

        ApplicationError104 = 235,

        ApplicationError105 = 236,

        ApplicationError106 = 237,

        ApplicationError107 = 238,

        ApplicationError108 = 239,

        ApplicationError109 = 240,

        ApplicationError110 = 241,

        ApplicationError111 = 242,

        ApplicationError112 = 243,

        ApplicationError113 = 244,

        ApplicationError114 = 245,

        ApplicationError115 = 246,

        ApplicationError116 = 247,

        ApplicationError117 = 248,

        ApplicationError118 = 249,

        ApplicationError119 = 250,

        ApplicationError120 = 251,

        ApplicationError121 = 252,

        ApplicationError122 = 253,

        ApplicationError123 = 254,

        /// <summary>
        /// The last member is 124 + 131 = 255, the largest value an unsigned byte holds, so every
        /// code in this enum fits in one byte.
        /// </summary>
        ApplicationError124 = 255,

        #endregion
    }
}
