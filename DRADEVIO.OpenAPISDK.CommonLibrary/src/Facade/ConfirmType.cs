/*
 * Names four confirmation targets, Job, Session, Starting and Login, valued 1 to 4.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// 認証確認対象属性
    /// </summary>
    public enum ConfirmType
    {
        Job = 1,

        Session = 2,

        Starting = 3,

        Login = 4
    }
}
