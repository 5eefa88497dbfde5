/*
 * Typed CollectionBase of DevReqManager instances that forwards each operation to every member:
 * start and stop, log info, and event subscription. The log info is also stored so that managers
 * added or inserted later receive the current value. Event add and remove reach only the managers
 * present at that moment. A manager added after subscribing gets no handler, so the collection
 * should be filled before handlers are attached.
 */
using System;
using System.Collections;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary
{
	/// <summary>DevReqManager集合</summary>
	/// <remarks>内部クラス</remarks>
	class DevReqManagerCollection : CollectionBase
	{
		#region メンバ
		/// <summary>MFP利用ログ情報</summary>
		private MFPLogInfo m_MFPLogInfo;
		#endregion

		/// <summary>コンストラクタ</summary>
		public DevReqManagerCollection()
		{
			m_MFPLogInfo = null;
		}

		#region class要素設定
		public void StartReceiveEventControl(bool isCreateCache)
		{
			foreach(DevReqManager manager in List)
			{
				manager.StartReceiveEventControl(isCreateCache);
			}
		}
		public void StopReceiveEventControl()
		{
			foreach(DevReqManager manager in List)
			{
				manager.StopReceiveEventControl();
			}
		}
		#endregion

		#region MFP利用ログ情報
		/// <summary>MFP利用ログ情報</summary>
		public MFPLogInfo MFPLogInfo
		{
			set
			{
				m_MFPLogInfo = value;
                // Overwrites the value on every current manager, including any that were given a
                // different value directly.
                foreach(DevReqManager manager in List)
				{
					manager.MFPLogInfo = value;
				}
			}
		}
		#endregion

		#region NotifyConnectionResultInfo割り込み
		/// <summary>NotifyConnectionResultInfo割り込み</summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        /// <param name="e.IPAddress">送信元のIPアドレス（167以前の機種の場合は、argument.sourceを参照）</param>
        /// <param name="e.FunctionVersion">受信したレポートの機能バージョン情報</param>
        /// <param name="e.Report">受信したレポートの生情報</param>
		public event NotifyConnectionResultInfoEventHandler EventNotifyConnectionResultInfo
		{
			add
			{
                // Each manager gets its own subscription, so one handler can be called once per
                // manager that raises the event.
                foreach(DevReqManager manager in List)
				{
					manager.EventNotifyConnectionResultInfo += value;
				}
			}
			remove
			{
				foreach (DevReqManager manager in List)
				{
					manager.EventNotifyConnectionResultInfo -= value;
				}
			}

		}
		#endregion

		#region CollectionBase用
		public int Add(DevReqManager value)
		{
			// A null entry is still stored; only the log info assignment is skipped.
			if(value != null)
			{
				value.MFPLogInfo = m_MFPLogInfo;
			}
			// Returns the index at which the manager was placed.
			return List.Add(value);
		}
		public int IndexOf(DevReqManager value)
		{
			return List.IndexOf(value);
		}
		public void Insert(int index, DevReqManager value)
		{
			if(value != null)
			{
				value.MFPLogInfo = m_MFPLogInfo;
			}
			List.Insert(index,value);
		}
		public void Remove(DevReqManager value)
		{
			List.Remove(value);
		}
		public Boolean Contains(DevReqManager value)
		{
			return List.Contains(value);
		}
		#endregion

	}
}
