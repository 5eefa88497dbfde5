/*
 * Stop is 1 and Restart is 2, with Undefined = -1 as the unknown value.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// ジョブステータス属性と停止状態属性
    /// </summary>
    public enum JobStoppedState
    {
        Stop = 1,

        Restart = 2,

        Undefined = -1
    }
}
