/*
 * Names one device function and its enablement, both kept as strings, with copy and comparison.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS
{
	public class SupportFunction
	{
		// デバイスの説明情報（SupportFunctionの定義）を設定するクラス
		private string m_FunctionName;
		/// <summary>
		/// Enable is a string here, unlike the bool Enable flags in the version classes, so its
		/// value is compared as text.
		/// </summary>
		private string m_Enable;

		/// <summary>
		/// 複製生成
		/// </summary>
		/// <returns></returns>
		public SupportFunction Clone()
		{
			// No constructor is declared, so both fields start null, and a clone of a fresh
			// instance has null fields too.
			SupportFunction clone = new SupportFunction();

			clone.FunctionName = m_FunctionName;
			clone.Enable = m_Enable;

			return clone;
		}

		/// <summary>
		/// 比較
		/// </summary>
		/// <param name="obj">比較対象</param>
		/// <returns>比較結果</returns>
		public bool Equals(SupportFunction obj)
		{
			// Each string matches when both are null, or when both are equal under ordinal,
			// case-sensitive comparison. So "true" and "True" differ.
			if (obj != null)
			{
				if (obj.FunctionName != null && m_FunctionName == null)
				{
					return false;
				}
				if (obj.FunctionName == null && m_FunctionName != null)
				{
					return false;
				}
				if (obj.FunctionName != null && m_FunctionName != null)
				{
					if (!(obj.FunctionName.Equals(m_FunctionName)))
					{
						return false;
					}
				}
				if (obj.Enable != null && m_Enable == null)
				{
					return false;
				}
				if (obj.Enable == null && m_Enable != null)
				{
					return false;
				}
				if (obj.Enable != null && m_Enable != null)
				{
					if (!(obj.Enable.Equals(m_Enable)))
					{
						return false;
					}
				}
				return true;
			}
			return false; // 対象がnullのため比較できない
		}

		public string FunctionName { get { return m_FunctionName; } set { m_FunctionName = value; } }
		public string Enable { get { return m_Enable; } set { m_Enable = value; } }
	}
}
