using System;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS
{
	/// <summary>
	/// One application function the device offers: its application type number (for example 6
	/// for setup) and the function version the device supports for it.
	/// </summary>
	public class FunctionInfo
	{
		// デバイスの説明情報（FunctionInfoの定義）を設定するクラス
		private byte m_Type;
		private Version m_FunctionVersion;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public FunctionInfo()
		{
			m_FunctionVersion = null;
		}

		/// <summary>
		/// 複製生成
		/// </summary>
		/// <returns></returns>
		public FunctionInfo Clone()
		{
			FunctionInfo clone = new FunctionInfo();

			clone.Type = m_Type;

			if (m_FunctionVersion != null)
			{
				clone.FunctionVersion = m_FunctionVersion.Clone();
			}

			return clone;
		}

		/// <summary>
		/// 比較
		/// </summary>
		/// <param name="obj">比較対象</param>
		/// <returns>比較結果</returns>
		public bool Equals(FunctionInfo obj)
		{
			if (obj != null)
			{
				if (!(obj.Type.Equals(m_Type)))
				{
					return false;
				}
				if (obj.FunctionVersion != null && m_FunctionVersion == null)
				{
					return false;
				}
				if (obj.FunctionVersion == null && m_FunctionVersion != null)
				{
					return false;
				}
				if (obj.FunctionVersion != null && m_FunctionVersion != null)
				{
					if (!(obj.FunctionVersion.Equals(m_FunctionVersion)))
					{
						return false;
					}
				}
				return true;
			}
			return false; // 対象がnullのため比較できない
		}

		public byte Type { get { return m_Type; } set { m_Type = value; } }
		public Version FunctionVersion { get { return m_FunctionVersion; } set { m_FunctionVersion = value; } }
	}
}
