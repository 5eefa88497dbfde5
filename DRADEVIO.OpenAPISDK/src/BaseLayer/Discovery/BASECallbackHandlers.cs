using System;

namespace DRADEVIO.OpenAPISDK.BaseLayer.Discovery
{
    #region "コールバック処理用です。"
    /// <summary>
    /// コールバック機能使用時に渡される引数です
    /// <para>http://www.dpws.org/specification/dpws11-specifications.html参照</para>
    /// </summary>
    /// <returns>処理状態を返します</returns>
    public delegate Int32 SEARCH_CALLBACK(Object sender, cEventArgs_Search e);

    // ADVERTISE_CALLBACK and BYEBYE_CALLBACK are declared beside their events in AdvertiseByeBye.cs.
    #endregion

}
