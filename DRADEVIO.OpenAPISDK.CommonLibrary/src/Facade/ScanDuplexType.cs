/*
 * Sides read per original: Simplex 1, Duplex 2 and CoverAndDuplex 3, with Undefined = -1 outside
 * them.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// 原稿読込面属性
    /// </summary>
    public enum ScanDuplexType
    {
        /// <summary>片面原稿スキャン</summary>
        Simplex = 1,

        /// <summary>両面原稿をスキャン</summary>
        Duplex = 2,

        /// <summary>表紙片面両面原稿をスキャン</summary>
        CoverAndDuplex = 3,

        Undefined = -1
    }
}
