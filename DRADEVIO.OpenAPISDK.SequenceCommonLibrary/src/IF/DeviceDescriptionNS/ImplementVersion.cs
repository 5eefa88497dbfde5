using System;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS
{
	/// <summary>
	/// Two version strings (Core, DeviceCustomize); either may be null and Equals treats null as
	/// equal only to null.
	/// </summary>
	public class ImplementVersion
	{
		// デバイスの説明情報（ImplementVersionの定義）を設定するクラス
		private string m_Core;
		private string m_DeviceCustomize;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public ImplementVersion()
		{
		}

		/// <summary>
		/// 複製生成
		/// </summary>
		/// <returns></returns>
		public ImplementVersion Clone()
		{
			ImplementVersion clone = new ImplementVersion();

			clone.Core = m_Core;
			clone.DeviceCustomize = m_DeviceCustomize;

			return clone;
		}

		/// <summary>
		/// 比較
		/// </summary>
		/// <param name="obj">比較対象</param>
		/// <returns>比較結果</returns>
		public bool Equals(ImplementVersion obj)
		{
			if (obj != null)
			{
				if (obj.Core != null && m_Core == null)
				{
					return false;
				}
				if (obj.Core == null && m_Core != null)
				{
					return false;
				}
				if (obj.Core != null && m_Core != null)
				{
					if (!(obj.Core.Equals(m_Core)))
					{
						return false;
					}
				}
				if (obj.DeviceCustomize != null && m_DeviceCustomize == null)
				{
					return false;
				}
				if (obj.DeviceCustomize == null && m_DeviceCustomize != null)
				{
					return false;
				}
				if (obj.DeviceCustomize != null && m_DeviceCustomize != null)
				{
					if (!(obj.DeviceCustomize.Equals(m_DeviceCustomize)))
					{
						return false;
					}
				}
				return true;
			}
			return false; // 対象がnullのため比較できない
		}

		public string Core { get { return m_Core; } set { m_Core = value; } }
		public string DeviceCustomize { get { return m_DeviceCustomize; } set { m_DeviceCustomize = value; } }
	}
}
