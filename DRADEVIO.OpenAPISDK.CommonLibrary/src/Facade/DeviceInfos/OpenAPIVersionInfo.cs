/*
 * Holds the OpenAPI version as two integers writable without checks.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// OpenAPIのバージョン情報
    /// </summary>
    public class OpenAPIVersionInfo
    {
        private int m_Major;
        private int m_Minor;

        public OpenAPIVersionInfo()
        {
            // A new instance reports Major 101 and Minor 0 until overwritten.
            m_Major = 101;
            m_Minor = 0;
        }

        /// <summary>
        /// メジャーバージョン
        /// </summary>
        public int Major
        {
            get { return m_Major; }
            set { m_Major = value; }
        }

        /// <summary>
        /// マイナーバージョン
        /// </summary>
        public int Minor
        {
            get { return m_Minor; }
            set { m_Minor = value; }
        }
    }
}
