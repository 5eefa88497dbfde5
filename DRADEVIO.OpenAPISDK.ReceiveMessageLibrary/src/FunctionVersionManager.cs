/*
 * Maps a major and minor version string pair to EnumVersion; only "1" with "0" gives V1_0.
 */
using System;

namespace DRADEVIO.OpenAPISDK.ReceiveMessageLibrary
{
    internal class FunctionVersionManager
    {
	    public enum EnumVersion{
		    Undefine = 0,
		    V1_0,
		    V1_1
        }

        private string m_Major;

        private string m_Minor;

        public FunctionVersionManager()
        {
		    m_Major = null;
		    m_Minor = null;
        }

        /// <summary>
	    /// デバイスリクエストマネージャのバージョン情報の取得を行います。
	    /// </summary>
        public EnumVersion Version
        {
            get
            {
                // Both fields are private and only the constructor assigns them, to null, so this
                // getter returns Undefine; it never returns V1_1.
                if (m_Major == "1" && m_Minor == "0")
                {
                    return EnumVersion.V1_0;
                }
                else
                {
                    return EnumVersion.Undefine;
                }
            }
        }

    }
}
