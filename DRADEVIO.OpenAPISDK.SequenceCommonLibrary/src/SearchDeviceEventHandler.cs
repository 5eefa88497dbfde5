using System;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary
{
	/// <summary>
	/// デバイス検索イベントハンドラ
	/// Raised once per found device (EndFlg false) and once when the search ends (EndFlg true).
	/// </summary>
	/// <param name="sender">送信元</param>
	/// <param name="e">デバイス検索イベント引数</param>
	public delegate void SearchDeviceEventHandler(object sender, SearchDeviceEventArgs e);
}
