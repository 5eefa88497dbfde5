/*
 * Codes for application kinds, where 1 through 13 run without gaps, OtherA takes 200 and Undefined
 * is -1.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// アプリケーション属性
    /// </summary>
    public enum ApplicationType
    {
        ScanTypeD = 1,

        ScanTypeS = 2,

        PullPrint = 3,

        JobManagement = 4,

        Authentication = 5,

        Setup = 6,

        AuthenticationBrowser = 7,

        ScanBrowser = 8,

        PullPrintBrowser = 9,

        ScreenSaver = 10,

        BrowserLauncher = 11,

        GeneralBrowser = 12,

        /// <summary>
        /// OtherA is declared before Link, but its place in the source has no effect on values, so
        /// Link is still 13.
        /// </summary>
        OtherA = 200,

        Link = 13,

        Undefined = -1
    }
}
