using System;

namespace DRADEVIO.Convert
{
    /// <summary>
    /// Logの出力種別を定義するenum
    /// </summary>
    public enum EnumApLogOutputType
    {
        /// <summary/>
        Performance = -1,
        /// <summary/>
        NoOutput = 0,
        /// <summary/>
        Fatal = 1,
        /// <summary/>
        Error = 2,
        /// <summary/>
        Warn = 3,
        /// <summary/>
        Info = 4,
        /// <summary/>
        DebugEvent = 5,
        /// <summary/>
        DebugTrace = 6,
    }
}
