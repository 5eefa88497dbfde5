/*
 * Wraps one UseSetting string. Clone copies the string reference into a new instance. Equals
 * returns false for a null argument, treats two null values as equal and otherwise compares
 * ordinally, so "On" and "on" differ. BrowserLauncher calls both methods when it copies and
 * compares its nested extended JavaScript setting.
 */
namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS
{
    ///////////////////////////////////////////////////////////////////////////////
	using System;
    ///////////////////////////////////////////////////////////////////////////////


	public class BrowserLauncherExtendedJavaScriptUsageSetting
	{
		#region 変数の宣言
		///////////////////////////////////////////////////////////////////////////////
		private string m_UseSetting;

		#endregion

		#region constructor

		#endregion

		#region public method

		public BrowserLauncherExtendedJavaScriptUsageSetting Clone()
		{
			///////////////////////////////////////////////////////////////////////////////
			BrowserLauncherExtendedJavaScriptUsageSetting Obj = new BrowserLauncherExtendedJavaScriptUsageSetting();
			Obj.UseSetting = m_UseSetting;
			return Obj;
		}

		// 2021.08 調整: SD規約SDK_Should7対応: StyleCop一括対応
		#pragma warning disable
		public bool Equals(BrowserLauncherExtendedJavaScriptUsageSetting obj)
			#pragma warning restore
		{
			///////////////////////////////////////////////////////////////////////////////
			if (obj != null)
			{
				// A null UseSetting on only one side is a mismatch, and an empty string also
				// differs from null.
				if (m_UseSetting == null && obj.UseSetting != null || m_UseSetting != null && obj.UseSetting == null)
				{
					return false;
				}

				if (m_UseSetting != null && obj.UseSetting != null)
				{
					if (!obj.UseSetting.Equals(m_UseSetting))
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
		public string UseSetting
		{
			get
			{
				return m_UseSetting;
			}
			set
			{
				m_UseSetting = value;
			}
		}

		#endregion

	}
}
