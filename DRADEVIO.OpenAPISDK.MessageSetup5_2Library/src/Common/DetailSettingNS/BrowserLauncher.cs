/*
 * Describes a browser launch as several string settings plus three optional nested setting
 * objects, and supports copying and comparison. Clone shares the strings and calls Clone on each
 * nested object that is set. For the extended JavaScript object, that Clone copies its one
 * UseSetting string. Equals walks the fields in declaration order and stops at the first
 * difference, with two nulls counting as equal. The JavaScript object is held in a field named
 * differently from its property, ExtendedJavaScriptUsageSetting, and Clone and Equals reach the
 * other instance's value through that property.
 */
namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS
{
    ///////////////////////////////////////////////////////////////////////////////
	using System;
    ///////////////////////////////////////////////////////////////////////////////


	public class BrowserLauncher
	{
		#region 変数の宣言
		///////////////////////////////////////////////////////////////////////////////
		private string m_URL;
		private string m_TimeOut;
		private ToolBarSetting m_ToolBarSetting;
		private StatusBarSetting m_StatusBarSetting;
		private string m_BrowserFunctionLimitationSetting;
		private string m_CacheFunctionUsageSetting;
		private BrowserLauncherExtendedJavaScriptUsageSetting m_BrowserLauncherExtendedJavaScriptUsageSetting;

		#endregion

		#region constructor

		/// <summary>
		/// The three nested objects start null and the strings default to null, so a fresh instance
		/// describes nothing and two fresh instances are equal.
		/// </summary>
		public BrowserLauncher()
		{
			///////////////////////////////////////////////////////////////////////////////
			m_ToolBarSetting = null;
			m_StatusBarSetting = null;
			m_BrowserLauncherExtendedJavaScriptUsageSetting = null;
		}

		#endregion

		#region public method

		public BrowserLauncher Clone()
		{
			///////////////////////////////////////////////////////////////////////////////
			BrowserLauncher Obj = new BrowserLauncher();
			Obj.URL = m_URL;
			Obj.TimeOut = m_TimeOut;
			// Each nested object is cloned only when present; an absent one stays null in the
			// copy.
			if (m_ToolBarSetting != null)
			{
				Obj.ToolBarSetting = m_ToolBarSetting.Clone();
			}
			if (m_StatusBarSetting != null)
			{
				Obj.StatusBarSetting = m_StatusBarSetting.Clone();
			}
			Obj.BrowserFunctionLimitationSetting = m_BrowserFunctionLimitationSetting;
			Obj.CacheFunctionUsageSetting = m_CacheFunctionUsageSetting;
			// Sets the copy through the ExtendedJavaScriptUsageSetting property, which writes the
			// same field that is read here.
			if (m_BrowserLauncherExtendedJavaScriptUsageSetting != null)
			{
				Obj.ExtendedJavaScriptUsageSetting = m_BrowserLauncherExtendedJavaScriptUsageSetting.Clone();
			}
			return Obj;
		}

		// 2021.08 調整: SD規約SDK_Should7対応: StyleCop一括対応
		#pragma warning disable
		public bool Equals(BrowserLauncher obj)
			#pragma warning restore
		{
			///////////////////////////////////////////////////////////////////////////////
			if (obj != null)
			{
				// Strings match under ordinal, case-sensitive string.Equals, so URLs that differ
				// only in letter case are unequal.
				if (m_URL == null && obj.URL != null || m_URL != null && obj.URL == null)
				{
					return false;
				}

				if (m_URL != null && obj.URL != null)
				{
					if (!obj.URL.Equals(m_URL))
					{
						return false;
					}
				}
				if (m_TimeOut == null && obj.TimeOut != null || m_TimeOut != null && obj.TimeOut == null)
				{
					return false;
				}

				if (m_TimeOut != null && obj.TimeOut != null)
				{
					if (!obj.TimeOut.Equals(m_TimeOut))
					{
						return false;
					}
				}
				if (m_ToolBarSetting == null && obj.ToolBarSetting != null || m_ToolBarSetting != null && obj.ToolBarSetting == null)
				{
					return false;
				}

				if (m_ToolBarSetting != null && obj.ToolBarSetting != null)
				{
					if (!obj.ToolBarSetting.Equals(m_ToolBarSetting))
					{
						return false;
					}
				}
				if (m_StatusBarSetting == null && obj.StatusBarSetting != null || m_StatusBarSetting != null && obj.StatusBarSetting == null)
				{
					return false;
				}

				if (m_StatusBarSetting != null && obj.StatusBarSetting != null)
				{
					if (!obj.StatusBarSetting.Equals(m_StatusBarSetting))
					{
						return false;
					}
				}
				if (m_BrowserFunctionLimitationSetting == null && obj.BrowserFunctionLimitationSetting != null || m_BrowserFunctionLimitationSetting != null && obj.BrowserFunctionLimitationSetting == null)
				{
					return false;
				}

				if (m_BrowserFunctionLimitationSetting != null && obj.BrowserFunctionLimitationSetting != null)
				{
					if (!obj.BrowserFunctionLimitationSetting.Equals(m_BrowserFunctionLimitationSetting))
					{
						return false;
					}
				}
				if (m_CacheFunctionUsageSetting == null && obj.CacheFunctionUsageSetting != null || m_CacheFunctionUsageSetting != null && obj.CacheFunctionUsageSetting == null)
				{
					return false;
				}

				if (m_CacheFunctionUsageSetting != null && obj.CacheFunctionUsageSetting != null)
				{
					if (!obj.CacheFunctionUsageSetting.Equals(m_CacheFunctionUsageSetting))
					{
						return false;
					}
				}
				// Compares against obj's ExtendedJavaScriptUsageSetting property, the public view
				// of this field; two null values match.
				if (m_BrowserLauncherExtendedJavaScriptUsageSetting == null && obj.ExtendedJavaScriptUsageSetting != null || m_BrowserLauncherExtendedJavaScriptUsageSetting != null && obj.ExtendedJavaScriptUsageSetting == null)
				{
					return false;
				}

				if (m_BrowserLauncherExtendedJavaScriptUsageSetting != null && obj.ExtendedJavaScriptUsageSetting != null)
				{
					// Delegates to BrowserLauncherExtendedJavaScriptUsageSetting.Equals, which
					// compares UseSetting with the same null rule.
					if (!obj.ExtendedJavaScriptUsageSetting.Equals(m_BrowserLauncherExtendedJavaScriptUsageSetting))
					{
						return false;
					}
				}
				// All seven fields matched.
				return true;
			}
			// A null argument is never equal.
			return false;
		}

		#endregion

		#region プロパティ
		public string URL
		{
			get
			{
				return m_URL;
			}
			set
			{
				m_URL = value;
			}
		}
		public string TimeOut
		{
			get
			{
				return m_TimeOut;
			}
			set
			{
				m_TimeOut = value;
			}
		}
		public ToolBarSetting ToolBarSetting
		{
			get
			{
				return m_ToolBarSetting;
			}
			set
			{
				m_ToolBarSetting = value;
			}
		}
		public StatusBarSetting StatusBarSetting
		{
			get
			{
				return m_StatusBarSetting;
			}
			set
			{
				m_StatusBarSetting = value;
			}
		}
		public string BrowserFunctionLimitationSetting
		{
			get
			{
				return m_BrowserFunctionLimitationSetting;
			}
			set
			{
				m_BrowserFunctionLimitationSetting = value;
			}
		}
		public string CacheFunctionUsageSetting
		{
			get
			{
				return m_CacheFunctionUsageSetting;
			}
			set
			{
				m_CacheFunctionUsageSetting = value;
			}
		}
		/// <summary>
		/// This property name differs from its type and field name; it reads and writes
		/// m_BrowserLauncherExtendedJavaScriptUsageSetting directly, and Clone and Equals use this
		/// name.
		/// </summary>
		public BrowserLauncherExtendedJavaScriptUsageSetting ExtendedJavaScriptUsageSetting
		{
			get
			{
				return m_BrowserLauncherExtendedJavaScriptUsageSetting;
			}
			set
			{
				m_BrowserLauncherExtendedJavaScriptUsageSetting = value;
			}
		}

		#endregion

	}
}
