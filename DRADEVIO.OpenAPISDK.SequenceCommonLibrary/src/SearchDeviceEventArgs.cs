using System;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.SearchDeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary
{
	/// <summary>
	/// デバイス検索イベント引数
	/// </summary>
	public class SearchDeviceEventArgs:EventArgs
	{
		/// <summary>
		/// デバイス情報
		/// </summary>
        public SearchDeviceInfo SearchDeviceInfo;

		/// <summary>
		/// 終了フラグ
		/// true:デバイス検索終了
		/// false:デバイス検索中
		/// </summary>
		public Boolean EndFlg = false;
	}
}
