namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// 保護属性
    /// </summary>
    public enum ProtectType
    {
        /// <summary>非表示</summary>
        NotDisplay = 1,

        /// <summary>保護</summary>
        Protect = 2,

        /// <summary>グレーアウト</summary>
        Grayout = 3,

        /// <summary>非保護</summary>
        NotProtect = 4,
    }
}
