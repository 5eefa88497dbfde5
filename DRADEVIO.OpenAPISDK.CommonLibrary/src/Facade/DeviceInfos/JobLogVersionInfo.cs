/*
 * Holds a job log version as two integers that can be overwritten without range checks.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// ジョブログのバージョン情報
    /// </summary>
    public class JobLogVersionInfo
    {
        private int m_Major;
        private int m_Minor;

        public JobLogVersionInfo()
        {
            // A new instance reports version 1.0 (Major 1, Minor 0) until overwritten.
            m_Major = 1;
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
