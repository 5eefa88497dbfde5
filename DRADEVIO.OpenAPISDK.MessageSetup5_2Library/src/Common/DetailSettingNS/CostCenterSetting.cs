/*
 * Wraps one CostCenterUsageSetting string, which AuthenticationFunction clones and compares as its
 * nested CostCenterSetting. Clone copies the string reference into a new instance. Equals returns
 * false for a null argument, treats two null values as equal and otherwise compares ordinally, so
 * "Use" and "use" are unequal.
 */
namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS
{
    ///////////////////////////////////////////////////////////////////////////////
	using System;
    ///////////////////////////////////////////////////////////////////////////////


	public class CostCenterSetting
	{
		#region 変数の宣言
		///////////////////////////////////////////////////////////////////////////////
		private string m_CostCenterUsageSetting;

		#endregion

		#region constructor

		#endregion

		#region public method

		public CostCenterSetting Clone()
		{
			///////////////////////////////////////////////////////////////////////////////
			CostCenterSetting Obj = new CostCenterSetting();
			Obj.CostCenterUsageSetting  = m_CostCenterUsageSetting;
			return Obj;
		}

		// 2021.08 調整: SD規約SDK_Should7対応: StyleCop一括対応
		#pragma warning disable
		public bool Equals(CostCenterSetting obj)
			#pragma warning restore
		{
			///////////////////////////////////////////////////////////////////////////////
			if (obj != null)
			{
				// An empty string and null count as different values here.
				if (m_CostCenterUsageSetting == null && obj.CostCenterUsageSetting != null || m_CostCenterUsageSetting != null && obj.CostCenterUsageSetting == null)
				{
					return false;
				}

				if (m_CostCenterUsageSetting != null && obj.CostCenterUsageSetting != null)
				{
					if (!obj.CostCenterUsageSetting.Equals(m_CostCenterUsageSetting))
					{
						return false;
					}
				}
				return true;
			}
			return false;
		}

		#endregion

		#region プロパティ
		public string CostCenterUsageSetting
		{
			get
			{
				return m_CostCenterUsageSetting;
			}
			set
			{
				m_CostCenterUsageSetting = value;
			}
		}

		#endregion

	}
}
