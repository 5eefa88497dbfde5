/*
 * Base for SDK device discovery. It wraps a SearchDeviceManager, hands it the SDK log settings and
 * turns the manager's reports into public notifications. Search records the per-device callback.
 * Each non-final report is passed to that callback as a DiscoveredEventArgs. The report flagged
 * EndFlg raises DiscoveryEnded instead, with Cancelled taken from the flag that Cancel sets.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using System.ComponentModel;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Facade
{
	///////////////////////////////////////////////////////////////////////////////
	/// Class  : SearchClient
	/// Summary: SDK探索
	///////////////////////////////////////////////////////////////////////////////
	public abstract class SearchClient
	{
		protected int m_DiscoveryTimeout;
		protected SearchDeviceManager m_SearchDeviceManager ;
		/// <summary>
		/// Set by Cancel and cleared when the end report arrives, so it covers one search only.
		/// </summary>
		protected bool m_SearchCancelled ;

		private DiscoveredEventHandler DiscoveredCallback;
		public event DiscoveryEndedEventHandler DiscoveryEnded;

		protected SearchClient()
		{
			// 探索マネージャ作成
			m_SearchDeviceManager = new SearchDeviceManager();
			// ログ設定の受け渡し
			IF.CommonLibrarySettingNS.CommonLibrarySetting commonLibSetting = new IF.CommonLibrarySettingNS.CommonLibrarySetting();
			commonLibSetting.LogInfo = new IF.CommonLibrarySettingNS.LogInfo();
			commonLibSetting.LogInfo.OutputType = (int)SDKServicePointManager.Log.LogLevel;
			commonLibSetting.LogInfo.OutputFolder = SDKServicePointManager.Log.OutputDirectory;
			commonLibSetting.LogInfo.MaxSize = SDKServicePointManager.Log.MaxFileSize;
			m_SearchDeviceManager.InitCommonLibrarySetting(commonLibSetting);

			m_SearchDeviceManager.EventSearchDevice += new SearchDeviceEventHandler(OnEventSearchDevice);
		}

		/// <summary>
		///  探索に関係する指定があれば設定して探索を開始する
		/// </summary>
		public virtual void Search(DiscoveredEventHandler callback)
		{
			// The base only stores the callback. It must be set before the manager reports a
			// device, because OnEventSearchDevice invokes it without a null check.
			DiscoveredCallback = callback;
		}

		/// <summary>
		/// 探索途中で中断すること
		/// </summary>
		public void Cancel()
		{
			// 各プロトコルの探索をキャンセル
			m_SearchCancelled = true;
			// The flag is set first, so an end report that arrives after this point is marked as
			// cancelled.
			m_SearchDeviceManager.SearchCancel();
		}
		public void Dispose()
		{
			// Only drops the manager reference; Cancel must not be called afterwards, since it
			// dereferences the manager.
			m_SearchDeviceManager = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		/// <summary>
		/// 各デバイスプロトコルの探索情報を受けて公開側のデリゲートを起動する
		/// </summary>
		/// <param name="sender">送信元</param>
		/// <param name="e">イベント情報</param>
		public void OnEventSearchDevice(object sender, SearchDeviceEventArgs e)
		{
			if (e.EndFlg)
			{
				DiscoveryEndedEventArgs eventargs = new DiscoveryEndedEventArgs();
				if (m_SearchCancelled)
				{
					// 探索のキャンセルが呼ばれていたらキャンセル扱い
					eventargs.Cancelled = true ;
				}
				else
				{
					// 探索が正常終了 
					eventargs.Cancelled = false ;
				}
				// 探索のキャンセルが呼ばれていたとしても完了しているのでreset
				m_SearchCancelled = false ;

				if (DiscoveryEnded != null)
				{
					DiscoveryEnded(sender, eventargs);
				}
			}
			else
			{
				DiscoveredEventArgs eventargs = new DiscoveredEventArgs();
				// Without device info the args keep Result false and empty addresses, and the
				// callback still runs.
				if (e.SearchDeviceInfo != null)
				{
					eventargs.Device.IPAddress = e.SearchDeviceInfo.IPAddress;
					eventargs.Device.MacAddress = e.SearchDeviceInfo.MacAddress;
					eventargs.SetResult(true);
				}
				DiscoveredCallback(sender, eventargs);
			}
		}
	}
}
