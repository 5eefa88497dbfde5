/*
 * Wraps the job log version in an object created once at construction; the reference cannot be
 * replaced, but its Major and Minor can be set.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// ジョブログ情報
    /// </summary>
    public class JobLogInfo
    {
        private JobLogVersionInfo m_Version;

        public JobLogInfo()
        {
            m_Version = new JobLogVersionInfo();
        }

        /// <summary>
        /// ジョブログのバージョン情報
        /// </summary>
        public JobLogVersionInfo Version
        {
            get { return m_Version; }
        }
    }
}
