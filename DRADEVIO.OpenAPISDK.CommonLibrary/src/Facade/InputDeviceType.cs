namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// 入力デバイス属性
    /// </summary>
    public enum InputDeviceType
    {
        /// <summary>ソフトキーボード</summary>
        SoftwareKeyboard = 1,

        /// <summary>外付けキーボード</summary>
        ExternalKeyboard = 2,
    }
}
