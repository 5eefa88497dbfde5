/*
 * Job states Create, End and Error valued 1 to 3, with Undefined = -1.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// ジョブ状態属性
    /// </summary>
    public enum JobStatusType
    {
        Create = 1,

        End = 2,

        Error = 3,

        Undefined = -1
    }
}
