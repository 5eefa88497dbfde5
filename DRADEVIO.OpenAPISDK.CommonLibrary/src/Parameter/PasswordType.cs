namespace DRADEVIO.OpenAPISDK.CommonLibrary.Parameter
{
    /// <summary>
    /// パスワード属性
    /// </summary>
    /// <remarks>値は Facade.ScanPasswordType と同じ</remarks>
    public enum PasswordType
    {
        EncryptedPassword = 1,

        AuthorizedPassword = 2
    }
}
