using System;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS
{
	/// <summary>
	/// The extended (ExtOpenAPI) part of the description: the application functions the device
	/// supports.
	/// </summary>
	public class External
	{
		// デバイスの説明情報（Externalの定義）を設定するクラス
		private FunctionInfoList m_FunctionInfoList;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public External()
		{
			m_FunctionInfoList = null;
		}

		/// <summary>
		/// 複製生成
		/// </summary>
		/// <returns></returns>
		public External Clone()
		{
			External clone = new External();

			if (m_FunctionInfoList != null)
			{
				clone.FunctionInfoList = m_FunctionInfoList.Clone();
			}

			return clone;
		}

		/// <summary>
		/// 比較
		/// </summary>
		/// <param name="obj">比較対象</param>
		/// <returns>比較結果</returns>
		public bool Equals(External obj)
		{
			if (obj != null)
			{
				if (obj.FunctionInfoList != null && m_FunctionInfoList == null)
				{
					return false;
				}
				if (obj.FunctionInfoList == null && m_FunctionInfoList != null)
				{
					return false;
				}
				if (obj.FunctionInfoList != null && m_FunctionInfoList != null)
				{
					if (!(obj.FunctionInfoList.Equals(m_FunctionInfoList)))
					{
						return false;
					}
				}
				return true;
			}
			return false; // 対象がnullのため比較できない
		}

		public FunctionInfoList FunctionInfoList { get { return m_FunctionInfoList; } set { m_FunctionInfoList = value; } }
	}
}
