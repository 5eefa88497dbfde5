/*
 * Keeps a list of DevReqManager objects and makes them act as one unit: starting, stopping,
 * attaching handlers and setting log info each fan out to every manager in the list. The custom
 * add and remove accessors of each event loop over the managers present at that moment and
 * subscribe or unsubscribe the handler on each of them. The collection keeps no handler list of
 * its own, so managers must be added before handlers are attached, or later managers never receive
 * those handlers. Log info is kept in a field so that managers added or inserted later are given
 * the current value.
 */
using System.Collections;

using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary
{
	/// <summary>
	/// DevReqManagerのコレクションクラス
	/// </summary>
	internal class DevReqManagerCollection : CollectionBase
	{
		/// <summary>ログ情報</summary>
		private MFPLogInfo m_MFPLogInfo;

		#region 各イベント処理を呼び出し元へ通知する為のイベントの追加／削除

		/// <summary>
		/// 要求「認証」受信イベントの追加／削除
		/// </summary>
		public event AuthenticateEventHandler EventAuthenticate
		{
			// Subscribes the handler on each manager now in the list, so one handler is called by
			// whichever manager raises the event. With an empty list the handler is simply
			// dropped.
			add
			{
				foreach (DevReqManager devReqManager in List)
				{
					devReqManager.EventAuthenticate += value;
				}
			}
			// Removal also walks only the current list, so a manager taken out of the collection
			// before this call keeps the handler.
			remove
			{
				foreach (DevReqManager devReqManager in List)
				{
					devReqManager.EventAuthenticate -= value;
				}
			}
		}


		/// <summary>
		/// 要求「画面データ取得」受信イベントの追加／削除
		/// </summary>
		public event GetScreenEventHandler EventGetScreen
		{
			// Same fan-out as EventAuthenticate: only managers already in the list receive the
			// handler.
			add
			{
				foreach (DevReqManager devReqManager in List)
				{
					devReqManager.EventGetScreen += value;
				}
			}
			remove
			{
				foreach (DevReqManager devReqManager in List)
				{
					devReqManager.EventGetScreen -= value;
				}
			}
		}


		/// <summary>
		/// 要求「画面項目データ取得」受信イベントの追加／削除
		/// </summary>
		public event GetDataEventHandler EventGetData
		{
			// Same fan-out; the handler reaches only the managers present at this call.
			add
			{
				foreach (DevReqManager devReqManager in List)
				{
					devReqManager.EventGetData += value;
				}
			}
			remove
			{
				foreach (DevReqManager devReqManager in List)
				{
					devReqManager.EventGetData -= value;
				}
			}
		}


		/// <summary>
		/// 要求「操作パネルへの項目セット要求」受信イベントの追加／削除
		/// </summary>
		public event GetControlDataEventHandler EventGetControlData
		{
			// Same fan-out; add managers first, then attach this handler.
			add
			{
				foreach (DevReqManager devReqManager in List)
				{
					devReqManager.EventGetControlData += value;
				}
			}
			remove
			{
				foreach (DevReqManager devReqManager in List)
				{
					devReqManager.EventGetControlData -= value;
				}
			}
		}


		/// <summary>
		/// 要求「接続」受信イベントの追加／削除
		/// </summary>
		public event ConnectEventHandler EventConnect
		{
			// Same fan-out; a manager added later never gets this handler.
			add
			{
				foreach (DevReqManager devReqManager in List)
				{
					devReqManager.EventConnect += value;
				}
			}
			remove
			{
				foreach (DevReqManager devReqManager in List)
				{
					devReqManager.EventConnect -= value;
				}
			}
		}


		/// <summary>
		/// 報告「コネクション終了」受信イベントの追加／削除
		/// </summary>
		public event DisconnectEventHandler EventDisconnect
		{
			// Same fan-out for the Disconnect report event.
			add
			{
				foreach (DevReqManager devReqManager in List)
				{
					devReqManager.EventDisconnect += value;
				}
			}
			remove
			{
				foreach (DevReqManager devReqManager in List)
				{
					devReqManager.EventDisconnect -= value;
				}
			}
		}


		/// <summary>
		/// 要求「自機能リストの設定情報取得」受信イベントの追加／削除
		/// </summary>
		public event GetApplicationConfigurationEventHandler EventGetApplicationConfiguration
		{
			// Same fan-out; only managers present now receive the handler.
			add
			{
				foreach (DevReqManager devReqManager in List)
				{
					devReqManager.EventGetApplicationConfiguration += value;
				}
			}
			remove
			{
				foreach (DevReqManager devReqManager in List)
				{
					devReqManager.EventGetApplicationConfiguration -= value;
				}
			}
		}


		/// <summary>
		/// 報告「ジョブステータス」受信イベントの追加／削除
		/// </summary>
		public event JobStatusEventHandler EventJobStatus
		{
			// Same fan-out for the JobStatus report event.
			add
			{
				foreach (DevReqManager devReqManager in List)
				{
					devReqManager.EventJobStatus += value;
				}
			}
			remove
			{
				foreach (DevReqManager devReqManager in List)
				{
					devReqManager.EventJobStatus -= value;
				}
			}
		}


		/// <summary>
		/// 要求「設定値確認」受信イベントの追加／削除
		/// </summary>
		public event ConfirmSettingEventHandler EventConfirmSetting
		{
			// Same fan-out; add managers first, then attach this handler.
			add
			{
				foreach (DevReqManager devReqManager in List)
				{
					devReqManager.EventConfirmSetting += value;
				}
			}
			remove
			{
				foreach (DevReqManager devReqManager in List)
				{
					devReqManager.EventConfirmSetting -= value;
				}
			}
		}


		/// <summary>
		/// 報告「画面終了通知」受信イベントの追加／削除
		/// </summary>
		public event NotifyCloseScreenEventHandler EventNotifyCloseScreen
		{
			// Same fan-out for the NotifyCloseScreen report event.
			add
			{
				foreach (DevReqManager devReqManager in List)
				{
					devReqManager.EventNotifyCloseScreen += value;
				}
			}
			remove
			{
				foreach (DevReqManager devReqManager in List)
				{
					devReqManager.EventNotifyCloseScreen -= value;
				}
			}
		}


        /// <summary>
        /// 要求「アプリケーション終了要求」受信イベントの追加／削除
        /// </summary>
        public event CloseScreenEventHandler EventCloseScreen
        {
            // Same fan-out; only managers present now receive the handler.
            add
            {
                foreach (DevReqManager devReqManager in List)
                {
                    devReqManager.EventCloseScreen += value;
                }
            }
            remove
            {
                foreach (DevReqManager devReqManager in List)
                {
                    devReqManager.EventCloseScreen -= value;
                }
            }
        }


		/// <summary>
		/// 要求「ジョブ開始確認」受信イベントの追加／削除
		/// </summary>
		public event ConfirmStartJobEventHandler EventConfirmStartJob
		{
			// Same fan-out; a manager added later never gets this handler.
			add
			{
				foreach (DevReqManager devReqManager in List)
				{
					devReqManager.EventConfirmStartJob += value;
				}
			}
			remove
			{
				foreach (DevReqManager devReqManager in List)
				{
					devReqManager.EventConfirmStartJob -= value;
				}
			}
		}

		/// <summary>
		/// 要求「画面データ通知」受信イベントの追加／削除
		/// </summary>
		public event NotifyScreenDataEventHandler EventNotifyScreenData
		{
			// Same fan-out as the other events; this.List and List refer to the same inner list.
			add
			{
				foreach (DevReqManager devReqManager in this.List)
				{
					devReqManager.EventNotifyScreenData += value;
				}
			}
			remove
			{
				foreach (DevReqManager devReqManager in this.List)
				{
					devReqManager.EventNotifyScreenData -= value;
				}
			}
		}

		#endregion
		#region コンストラクタ

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public DevReqManagerCollection()
			: base()
		{
			// Log info starts as null, so managers added before the MFPLogInfo property is set
			// receive null and only get the real value once that property is set.
			this.m_MFPLogInfo = null;
		}

		#endregion
		#region コレクションの操作

		/// <summary>
		/// 操作パネルとの通信処理を行うスレッドの開始メソッド
		/// （コレクション内の DevReqManagerインスタンスの操作パネルとの通信処理のスレッドを開始する。）
		/// </summary>
		/// <param name="isCreateCache">キャッシュの作成を行うかどうかを示すフラグ</param>
		public void StartReceiveEventControl(bool isCreateCache)
		{

			// Starts each manager in list order with the same flag. If one throws, the exception
			// leaves this loop and the managers after it are not started.
			foreach (DevReqManager devReqManager in this.List)
			{

				devReqManager.StartReceiveEventControl(isCreateCache);

			}
		}

		/// <summary>
		/// 操作パネルとの通信処理を行うスレッドの停止メソッド
		/// （コレクション内の DevReqManagerインスタンスの操作パネルとの通信処理のスレッドを停止する。）
		/// </summary>
		public void StopReceiveEventControl()
		{
			// Same fan-out in list order; an exception from one manager leaves the later ones
			// without a stop call.
			foreach (DevReqManager devReqManager in this.List)
			{
				devReqManager.StopReceiveEventControl();
            }
		}


		/// <summary>
		/// 指定されたオブジェクトをコレクションの末尾に追加するメソッド
		/// </summary>
		/// <param name="value">追加する DevReqManagerインスタンス</param>
		/// <returns>追加箇所として返すインデックス</returns>
		public int Add(DevReqManager value)
		{
			// LogInfoを設定する
			if (value != null)
			{
				// The new manager gets the collection's current log info before joining the list,
				// but it does not receive any handlers already attached through this collection's
				// events.
				value.MFPLogInfo = this.m_MFPLogInfo;
			}

			// コレクションに情報を追加する
			return (this.List.Add(value));
		}


		/// <summary>
		/// 指定したオブジェクトを検索し、見つかった最初の箇所をコレクションの中から探し出すメソッド
		/// </summary>
		/// <param name="value">検索する DevReqManagerインスタンス</param>
		/// <returns>最初に見つかった箇所の、インデックス</returns>
		public int IndexOf(DevReqManager value)
		{
			// Returns -1 when the manager is not in the list.
			return this.List.IndexOf(value);
		}


		/// <summary>
		/// インデックスで指定した箇所へ、安全にオブジェクトを挿入できるメソッド
		/// </summary>
		/// <param name="index">挿入する箇所のインデックス</param>
		/// <param name="value">挿入する DevReqManagerインスタンス</param>
		public void Insert(int index, DevReqManager value)
		{
			// LogInfoを設定する
			if (value != null)
			{
				// Same as Add: the inserted manager gets the current log info but none of the
				// event handlers already attached.
				value.MFPLogInfo = this.m_MFPLogInfo;
			}

			// コレクションに情報を追加する
			this.List.Insert(index, value);
		}


		/// <summary>
		/// コレクションから、特定オブジェクトの最初の検出インスタンスを削除するメソッド
		/// </summary>
		/// <param name="value">削除する DevReqManagerインスタンス</param>
		public void Remove(DevReqManager value)
		{
			// Only takes the manager out of the list: it does not call StopReceiveEventControl on
			// it or detach its handlers.
			this.List.Remove(value);
		}

		/// <summary>
		/// 特定オブジェクトがコレクション内に存在するかどうかを判定するメソッド
		/// </summary>
		/// <param name="value">検索する DevReqManagerインスタンス</param>
		/// <returns>DevReqManagerインスタンスがリスト内に存在する場合はtrue. それ以外の場合は、false。</returns>
		public bool Contains(DevReqManager value)
		{
			// Checks membership in the inner list without changing the collection.
			return this.List.Contains(value);
		}

		#endregion
		#region プロパティ

		/// <summary>
		/// プロパティ：ログ情報
		/// </summary>
		public MFPLogInfo MFPLogInfo
		{
			// Stores the value for later Add and Insert calls and pushes it to every manager
			// already in the list. Because of this, all members end up with the same log info
			// whatever the order of the setter and Add calls.
			set
			{
				m_MFPLogInfo = value;

				foreach (DevReqManager devReqManager in List)
				{
					devReqManager.MFPLogInfo = value;
				}
			}
		}

		#endregion
	}
}
