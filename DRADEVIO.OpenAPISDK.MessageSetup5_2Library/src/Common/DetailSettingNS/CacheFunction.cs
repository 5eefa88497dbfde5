/*
 * Combines an Enable string with an optional CacheMessageSetting and supports copying and
 * comparison. Clone copies Enable and, when present, clones the CacheMessageSetting, whose own
 * Clone in turn clones its nested settings. Equals compares Enable first and then defers to
 * CacheMessageSetting.Equals, with two nulls counting as equal at each level.
 */
namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS
{
    ///////////////////////////////////////////////////////////////////////////////
	using System;
    ///////////////////////////////////////////////////////////////////////////////


	public class CacheFunction
	{
		#region 変数の宣言
		///////////////////////////////////////////////////////////////////////////////
		private string m_Enable;
		private CacheMessageSetting m_CacheMessageSetting;

		#endregion

		#region constructor

		/// <summary>
		/// The nested message settings start unset, and Enable defaults to null.
		/// </summary>
		public CacheFunction()
		{
			///////////////////////////////////////////////////////////////////////////////
			m_CacheMessageSetting = null;
		}

		#endregion

		#region public method

		public CacheFunction Clone()
		{
			///////////////////////////////////////////////////////////////////////////////
			CacheFunction Obj = new CacheFunction();
			// Enable is copied as-is; there is no check on what text it holds.
			Obj.Enable = m_Enable;
			if (m_CacheMessageSetting != null)
			{
				Obj.CacheMessageSetting = m_CacheMessageSetting.Clone();
			}
			return Obj;
		}

		// 2021.08 調整: SD規約SDK_Should7対応: StyleCop一括対応
		#pragma warning disable
		public bool Equals(CacheFunction obj)
			#pragma warning restore
		{
			///////////////////////////////////////////////////////////////////////////////
			if (obj != null)
			{
				// Enable is compared as text, so "true" and "True" are unequal.
				if (m_Enable == null && obj.Enable != null || m_Enable != null && obj.Enable == null)
				{
					return false;
				}

				if (m_Enable != null && obj.Enable != null)
				{
					if (!obj.Enable.Equals(m_Enable))
					{
						return false;
					}
				}
				if (m_CacheMessageSetting == null && obj.CacheMessageSetting != null || m_CacheMessageSetting != null && obj.CacheMessageSetting == null)
				{
					return false;
				}

				if (m_CacheMessageSetting != null && obj.CacheMessageSetting != null)
				{
					if (!obj.CacheMessageSetting.Equals(m_CacheMessageSetting))
					{
						return false;
					}
				}
				// Both fields matched, or were null on both sides.
				return true;
			}
			return false;
		}

		#endregion

		#region プロパティ
		public string Enable
		{
			get
			{
				return m_Enable;
			}
			set
			{
				m_Enable = value;
			}
		}
		public CacheMessageSetting CacheMessageSetting
		{
			get
			{
				return m_CacheMessageSetting;
			}
			set
			{
				m_CacheMessageSetting = value;
			}
		}

		#endregion

	}
}
