using DRADEVIO.OpenAPISDK.BaseLayer.AppRequest;
using DRADEVIO.OpenAPISDK.BaseLayer.Discovery;
using System;

namespace DRADEVIO.OpenAPISDK.BaseLayer.DevRequest
{
    /// <summary>
    /// デバイスからの処理要求処理コールバック受信イベントのハンドル
    /// </summary>
    /// <param name="sender">送信元</param>
    /// <param name="e">処理要求情報</param>
    /// <returns>デバイスへ返す応答</returns>
    public delegate DevResponse DevReqHandler(Object sender, DevReqCallbackArg e);

}
