/*
 * Wraps the OpenAPI version in an object created once; the reference is read-only but its Major
 * and Minor stay settable.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// OpenAPI情報
    /// </summary>
    public class OpenAPIInfo
    {
        private OpenAPIVersionInfo m_Version;

        public OpenAPIInfo()
        {
            m_Version = new OpenAPIVersionInfo();
        }

        /// <summary>
        /// OpenAPIのバージョン情報
        /// </summary>
        public OpenAPIVersionInfo Version
        {
            get { return m_Version; }
        }
    }
}
