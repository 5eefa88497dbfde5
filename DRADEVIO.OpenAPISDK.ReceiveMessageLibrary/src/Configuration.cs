/*
 * An empty settings holder with no fields and a constructor that does nothing.
 */
namespace DRADEVIO.OpenAPISDK.ReceiveMessageLibrary
{
    /// <summary>
    /// コンフィグ情報を提供するクラスです。
    /// </summary>
    public class Configuration
    {
        public Configuration()
        {
        }
    }
}
