using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.Const
{
    /// <summary>
    /// Values of StatusInfo (used by the MessageScan V3_1 sequence).
    /// </summary>
    public static class StatusInfoConst
    {
        /// <summary>
        /// Values of StatusInfo.TotalStatus.
        /// </summary>
        public static class TotalStatus
        {
            /// <summary>
            /// Success ("1", the value every adapter starts a StatusInfo with).
            /// </summary>
            public const string Success = "1";
        }
    }
}
