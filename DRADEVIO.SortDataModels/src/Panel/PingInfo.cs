/*
 * Holds a start and end IP address as strings, both empty by default. Nothing here parses them or
 * checks that the start comes before the end.
 */
using System;

namespace DRADEVIO.SortDataModels.Panel
{
	/// <summary>
	/// Ping設定情報
	/// </summary>
	[Serializable]
	public class PingInfo
	{
		public PingInfo()
		{
			m_StartIP = "";
			m_EndIP = "";
		}

		/// <summary>
		/// 開始IPアドレス
		/// </summary>
		private string m_StartIP;
		public string StartIP
		{
			get { return m_StartIP; }
			set { m_StartIP = value; }
		}

		/// <summary>
		/// 終了IPアドレス
		/// </summary>
		private string m_EndIP;
		public string EndIP
		{
			get { return m_EndIP; }
			set { m_EndIP = value; }
		}

	}
}
