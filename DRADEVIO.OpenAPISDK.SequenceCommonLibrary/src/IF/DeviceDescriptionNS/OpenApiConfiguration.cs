/*
 * Holds a device's OpenAPI connection settings (a type string, an SSL flag and a port), with
 * member-by-member copy and comparison.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS
{
	public class OpenApiConfiguration
	{
		// デバイスの説明情報（OpenApiConfigurationの定義）を設定するクラス
		private string m_Type;
		private bool m_Ssl;
		private ushort m_PortNo;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public OpenApiConfiguration()
		{
		}

		/// <summary>
		/// 複製生成
		/// </summary>
		/// <returns></returns>
		public OpenApiConfiguration Clone()
		{
			// Copies the three values into a new instance. Type is a string, so only its reference
			// is copied, and a string cannot be changed in place.
			OpenApiConfiguration clone = new OpenApiConfiguration();

			clone.Type = m_Type;
			clone.Ssl = m_Ssl;
			clone.PortNo = m_PortNo;

			return clone;
		}

		/// <summary>
		/// 比較
		/// </summary>
		/// <param name="obj">比較対象</param>
		/// <returns>比較結果</returns>
		public bool Equals(OpenApiConfiguration obj)
		{
			// A null argument yields false. Type matches when both values are null, or when both
			// are equal under ordinal string comparison. Ssl and PortNo must also be equal, so
			// port 443 against port 80 returns false.
			if (obj != null)
			{
				if (obj.Type != null && m_Type == null)
				{
					return false;
				}
				if (obj.Type == null && m_Type != null)
				{
					return false;
				}
				if (obj.Type != null && m_Type != null)
				{
					if (!(obj.Type.Equals(m_Type)))
					{
						return false;
					}
				}
				if (!(obj.Ssl.Equals(m_Ssl)))
				{
					return false;
				}
				if (!(obj.PortNo.Equals(m_PortNo)))
				{
					return false;
				}
				return true;
			}
			return false; // 対象がnullのため比較できない
		}

		public string Type { get { return m_Type; } set { m_Type = value; } }
		public bool Ssl { get { return m_Ssl; } set { m_Ssl = value; } }
		public ushort PortNo { get { return m_PortNo; } set { m_PortNo = value; } }
	}
}
