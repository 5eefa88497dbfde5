namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    ///  Original error handling class
    /// </summary>
    public class ConstString
    {
        /// <summary>
        ///  Error information. The event handler is not registered.
        /// </summary>
        public const string RESPONSE_PROCESS_NOT_REGISTERED = "The event handler is not registered.\\:";

        /// <summary>
        ///  NAK
        /// </summary>
        public const string NACK = "2";

        /// <summary>
        ///  ErrorInfo - ErrorCode
        /// </summary>
        public const string ERRORINFO_CODE = "1";

        //*******************************************************************************
        /// <summary>
        /// Internal exception error
        /// </summary>
        public const string INTERNAL_EXCEPTION = "129";

        /// <summary>
        /// This error is returned in response to commands from applications when applications do not set event handlers corresponding to job events or device events, that are reported from MFPs.
        /// </summary>
        public const string EVENT_HANDLER_NOT_REGISTERED = "130";

        /// <summary>
        /// This error is returned in response to commands from applications on unestablished sessions or event notification from MFPs to applications, in cases of unestablished sessions due to timeout, and so on.
        /// </summary>
        public const string SESSION_NOT_ESTABLISHED = "131";
        
        //*******************************************************************************
        /// <summary>
        /// Application Error : ErrorDescription
        /// </summary>
        public const string APPLICATION_ERROR_DESCRIPTION = "Application Error\\\\Please try again later,\\or contact a system administrator.\\\\[Detail]\\";


        /// <summary>
        ///  [Enum] cannot be set. Undefined enum property can be used in getters during the use of higher version MFPs. 
        /// </summary>
        public const string UNDEFINED_ENUM_ERROR_DESCRIPTION = " cannot be set. Undefined enum property can be used in getters during the use of higher version MFPs.";

        /* ICON DEFINE */
        /// <summary>
        /// Width (Application menu) (WUXGA size default)
        /// </summary>
        public const string ICON_WIDTH = "48";

        /// <summary>
        /// Height (Application menu) (WUXGA size default)
        /// </summary>
        public const string ICON_HEIGHT = "48";

        /// <summary>
        /// Color designation (Application menu) (1-bit Monochrome) 
        /// </summary>
        public const string ICON_COLOR_TONE = "1";

        /// <summary>
        /// Number of color definition (application menu) (default only)
        /// </summary>
        public const string ICON_PALETTE_NO = "1";

        /* STANDARD ICON DEFINE */
        /// <summary>
        /// Width (Shortcut menu) (WUXGA size default)
        /// </summary>
        public const string STANDARD_ICON_WIDTH = "48";

        /// <summary>
        /// Height (Shortcut menu) (WUXGA size default)
        /// </summary>
        public const string STANDARD_ICON_HEIGHT = "48";

        /* APPLICATIONLIST ICON DEFINE */
        /// <summary>
        /// Width (Application list menu) (XGA size default)
        /// </summary>
        public const string APPLICATIONLIST_ICON_WIDTH = "80";

        /// <summary>
        /// Height (Application list menu) (XGA size default)
        /// </summary>
        public const string APPLICATIONLIST_ICON_HEIGHT = "64";

        /// <summary>
        /// Color designation (Application list menu) (1-bit Monochrome) 
        /// </summary>
        public const string APPLICATIONLIST_ICON_COLOR_TONE = "1";

        /// <summary>
        /// Number of color definition (application list menu) (default only)
        /// </summary>
        public const string APPLICATIONLIST_ICON_PALETTE_NO = "1";

        /* GROUP ICON DEFINE */
        /// <summary>
        /// Width (Group menu) (XGA size default)
        /// </summary>
        public const string GROUP_ICON_WIDTH = "80";

        /// <summary>
        /// Height (Group menu) (XGA size default)
        /// </summary>
        public const string GROUP_ICON_HEIGHT = "64";

        /// <summary>
        /// Color designation (Group menu) (1-bit Monochrome) 
        /// </summary>
        public const string GROUP_ICON_COLOR_TONE = "1";

        /// <summary>
        /// Number of color definition (Group menu) (default only)
        /// </summary>
        public const string GROUP_ICON_PALETTE_NO = "1";

    }
}
