using System;
using System.Threading;

namespace DRADEVIO.OpenAPISDK.BaseLayer.Discovery
{
	/// <summary>
	/// Ends a receive loop: after the given time it sets m_IsTimeout and signals the loop's event.
	/// </summary>
	public class TimeoutEvent : IDisposable
	{
		/// <summary>
		/// True once the time is up
		/// </summary>
		public bool m_IsTimeout;

		private ManualResetEvent m_MREvent;
		private Timer m_Timer;

		/// <summary>
		/// CTor: starts the timer
		/// </summary>
		/// <param name="mrEvent">event the loop waits on</param>
		/// <param name="timeout">time(ms)</param>
		public TimeoutEvent(ref ManualResetEvent mrEvent, int timeout)
		{
			m_IsTimeout = false;
			m_MREvent = mrEvent;
			m_Timer = new Timer(new TimerCallback(OnTimeout), null, timeout, Timeout.Infinite);
		}

		private void OnTimeout(object state)
		{
			m_IsTimeout = true;
			if (m_MREvent != null && !m_MREvent.SafeWaitHandle.IsInvalid)
			{
				m_MREvent.Set();
			}
		}

		/// <summary>
		/// Stops the timer
		/// </summary>
		public void Dispose()
		{
			if (m_Timer != null)
			{
				m_Timer.Dispose();
				m_Timer = null;
			}
		}
	}
}
