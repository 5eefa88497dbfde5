/*
 * Codes for panel languages, where members 1 through 140 run without gaps and Undefined is -1. The
 * first 27 carry Japanese summaries and the rest follow without comments. No member is 0, so
 * default(PanelLanguage) matches no name and Enum.IsDefined reports it false.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// 言語属性
    /// </summary>
    public enum PanelLanguage
    {
        /// <summary>日本語</summary>
        Japanese = 1,

        /// <summary>英語</summary>
        English = 2,

        /// <summary>ドイツ語</summary>
        German = 3,

        /// <summary>フランス語</summary>
        French = 4,

        /// <summary>イタリア語</summary>
        Italian = 5,

        /// <summary>オランダ語</summary>
        Dutch = 6,

        /// <summary>スペイン語</summary>
        Spanish = 7,

        /// <summary>デンマーク語</summary>
        Danish = 8,

        /// <summary>チェコ語</summary>
        Czech = 9,

        /// <summary>ポルトガル語</summary>
        Portuguese = 10,

        /// <summary>スウェーデン語</summary>
        Swedish = 11,

        /// <summary>ノルウェー語</summary>
        Norwegian = 12,

        /// <summary>フィンランド語</summary>
        Finnish = 13,

        /// <summary>ハンガリー語</summary>
        Hungarian = 14,

        /// <summary>ギリシャ語</summary>
        Greek = 15,

        /// <summary>トルコ語</summary>
        Turkish = 16,

        /// <summary>中国語（繁体字）</summary>
        Chinese_Traditional = 17,

        /// <summary>中国語（簡体字）</summary>
        Chinese_Simplified = 18,

        /// <summary>韓国語</summary>
        Hangul = 19,

        /// <summary>ロシア語</summary>
        Russian = 20,

        /// <summary>クロアチア語</summary>
        Croatian = 21,

        /// <summary>ウクライナ語</summary>
        Ukrainian = 22,

        /// <summary>ルーマニア語</summary>
        Romanian = 23,

        /// <summary>スロベニア語</summary>
        Slovenija = 24,

        /// <summary>アラビア語</summary>
        Arabic = 25,

        /// <summary>タイ語</summary>
        Thai = 26,

        /// <summary>マレーシア語</summary>
        Malaysia = 27,

        /// <summary>
        /// From Polish at 28, each member is one more than the member before it, ending at Zulu =
        /// 140; for example, Afar is 29 and Abkhazian is 30.
        /// </summary>
        Polish = 28,

        Afar = 29,

        Abkhazian = 30,

        Afrikaans = 31,

        Amharic = 32,

        Assamese = 33,

        Aymara = 34,

        Azerbaijani = 35,

        Bashkir = 36,

        Byelorussian = 37,

        /// <summary>
        /// Bulgarian is 38 here but 30 in ScanLanguageSelectionType, so a language cannot be
        /// carried between the two enums by casting its integer.
        /// </summary>
        Bulgarian = 38,

        Bihari = 39,

        Bislama = 40,

        Bengali = 41,

        Tibetan = 42,

        Breton = 43,

        Catalan = 44,

        Corsican = 45,

        Welsh = 46,

        Bhutani = 47,

        Esperanto = 48,

        Estonian = 49,

        Basque = 50,

        Persian = 51,

        Fiji = 52,

        Faroese = 53,

        Frisian = 54,

        Irish = 55,

        ScotsGaelic = 56,

        Galician = 57,

        Guarani = 58,

        Gujarati = 59,

        Hausa = 60,

        Hebrew = 61,

        Hindi = 62,

        Armenian = 63,

        /// <summary>
        /// Interlingua (64) and Interlingue (66) are different members two apart, with Indonesian
        /// at 65 between them.
        /// </summary>
        Interlingua = 64,

        Indonesian = 65,

        Interlingue = 66,

        Inupiak = 67,

        Icelandic = 68,

        Inuktitut = 69,

        Javanese = 70,

        Georgian = 71,

        Kazakh = 72,

        Greenlandic = 73,

        Cambodian = 74,

        Kannada = 75,

        Kashmiri = 76,

        Kurdish = 77,

        Kirghiz = 78,

        Latin = 79,

        Lingala = 80,

        Laothian = 81,

        Lithuanian = 82,

        Latvian = 83,

        Malagasy = 84,

        Maori = 85,

        Macedonian = 86,

        Malayalam = 87,

        Mongolian = 88,

        Moldavian = 89,

        Marathi = 90,

        Maltese = 91,

        Burmese = 92,

        Nauru = 93,

        Nepali = 94,

        Occitan = 95,

        Oromo = 96,

        Oriya = 97,

        Punjabi = 98,

        Pashto = 99,

        Quechua = 100,

        RhaetoRomance = 101,

        Kirundi = 102,

        Kinyarwanda = 103,

        Sanskrit = 104,

        Sindhi = 105,

        Sangho = 106,

        /// <summary>
        /// SerboCroatian (107), Serbian (114) and Croatian (21) are three separate codes, and
        /// choosing one never implies the others.
        /// </summary>
        SerboCroatian = 107,

        Sinhalese = 108,

        /// <summary>
        /// Slovakia (109) and Slovenija (24) are distinct members with unrelated values, and their
        /// names are used as declared.
        /// </summary>
        Slovakia = 109,

        Samoan = 110,

        Shona = 111,

        Somali = 112,

        Albanian = 113,

        Serbian = 114,

        Siswati = 115,

        Sesotho = 116,

        Sundanese = 117,

        Swahili = 118,

        Tamil = 119,

        Telugu = 120,

        Tajik = 121,

        Tigrinya = 122,

        Turkmen = 123,

        Tagalog = 124,

        Setswana = 125,

        Tonga = 126,

        Tsonga = 127,

        Tatar = 128,

        Twi = 129,

        Uighur = 130,

        Urdu = 131,

        Uzbek = 132,

        Vietnamese = 133,

        Volapuk = 134,

        Wolof = 135,

        Xhosa = 136,

        Yiddish = 137,

        Yoruba = 138,

        Zhuang = 139,

        /// <summary>
        /// Zulu = 140 is the highest code, so the named range is 1 to 140 plus -1.
        /// </summary>
        Zulu = 140,

        /// <summary>
        /// Undefined = -1 lies outside 1 to 140, so a test of value &gt;= 1 &amp;&amp; value &lt;=
        /// 140 separates the named languages from it.
        /// </summary>
        Undefined = -1
    }
}
