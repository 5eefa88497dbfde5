/*
 * Job outcomes Success, Failure and UserCancelled valued 1 to 3, with Undefined = -1.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// ジョブ結果
    /// </summary>
    public enum JobResultInformation
    {
        Success = 1,

        Failure = 2,

        UserCancelled = 3,

        Undefined = -1
    }
}
