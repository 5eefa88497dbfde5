/*
 * Holds a set of browser settings stored as strings plus one optional nested StatusBarSetting,
 * with Clone and Equals giving it value semantics. Clone shares the immutable strings and calls
 * StatusBarSetting.Clone only when that object is present. Equals checks the fields in declaration
 * order and returns at the first difference, using the same null rule for every field: both null
 * match, one null does not. Values such as TimeOut are kept as strings, so they are compared as
 * text, and "30" and "030" are different.
 */
namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS
{
    ///////////////////////////////////////////////////////////////////////////////
	using System;
    ///////////////////////////////////////////////////////////////////////////////


	public class BrowserInfo
	{
		#region 変数の宣言
		///////////////////////////////////////////////////////////////////////////////
		private string m_FolderID;
		private string m_TimeOut;
		private string m_Cookie;
		private string m_PrimaryURL;
		private string m_SecondaryURL;
		private StatusBarSetting m_StatusBarSetting;
		private string m_CacheFunctionUsageSetting;

		#endregion

		#region constructor

		/// <summary>
		/// The status bar object starts null and every string field also defaults to null, so one
		/// unconfigured instance equals another.
		/// </summary>
		public BrowserInfo()
		{
			///////////////////////////////////////////////////////////////////////////////
			m_StatusBarSetting = null;
		}

		#endregion

		#region public method

		public BrowserInfo Clone()
		{
			///////////////////////////////////////////////////////////////////////////////
			BrowserInfo Obj = new BrowserInfo();
			Obj.FolderID = m_FolderID;
			Obj.TimeOut = m_TimeOut;
			Obj.Cookie = m_Cookie;
			Obj.PrimaryURL = m_PrimaryURL;
			Obj.SecondaryURL = m_SecondaryURL;
			// Skipping null keeps the copy's StatusBarSetting null instead of calling Clone on a
			// null reference.
			if (m_StatusBarSetting != null)
			{
				Obj.StatusBarSetting = m_StatusBarSetting.Clone();
			}
			Obj.CacheFunctionUsageSetting = m_CacheFunctionUsageSetting;
			return Obj;
		}

		// 2021.08 調整: SD規約SDK_Should7対応: StyleCop一括対応
		#pragma warning disable
		public bool Equals(BrowserInfo obj)
			#pragma warning restore
		{
			///////////////////////////////////////////////////////////////////////////////
			if (obj != null)
			{
				// Once both sides are non-null, string fields use ordinal, case-sensitive
				// comparison; any mismatch ends the method before later fields are looked at.
				if (m_FolderID == null && obj.FolderID != null || m_FolderID != null && obj.FolderID == null)
				{
					return false;
				}

				if (m_FolderID != null && obj.FolderID != null)
				{
					if (!obj.FolderID.Equals(m_FolderID))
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
				if (m_Cookie == null && obj.Cookie != null || m_Cookie != null && obj.Cookie == null)
				{
					return false;
				}

				if (m_Cookie != null && obj.Cookie != null)
				{
					if (!obj.Cookie.Equals(m_Cookie))
					{
						return false;
					}
				}
				if (m_PrimaryURL == null && obj.PrimaryURL != null || m_PrimaryURL != null && obj.PrimaryURL == null)
				{
					return false;
				}

				if (m_PrimaryURL != null && obj.PrimaryURL != null)
				{
					if (!obj.PrimaryURL.Equals(m_PrimaryURL))
					{
						return false;
					}
				}
				if (m_SecondaryURL == null && obj.SecondaryURL != null || m_SecondaryURL != null && obj.SecondaryURL == null)
				{
					return false;
				}

				if (m_SecondaryURL != null && obj.SecondaryURL != null)
				{
					if (!obj.SecondaryURL.Equals(m_SecondaryURL))
					{
						return false;
					}
				}
				// Nested status bar settings are compared through StatusBarSetting.Equals, called
				// on obj's instance with this one as the argument.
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
				// Reached only when every field matched or was null on both sides.
				return true;
			}
			return false;
		}

		#endregion

		#region プロパティ
		public string FolderID
		{
			get
			{
				return m_FolderID;
			}
			set
			{
				m_FolderID = value;
			}
		}
		/// <summary>
		/// TimeOut is stored as text, and no parsing or range check happens here.
		/// </summary>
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
		public string Cookie
		{
			get
			{
				return m_Cookie;
			}
			set
			{
				m_Cookie = value;
			}
		}
		public string PrimaryURL
		{
			get
			{
				return m_PrimaryURL;
			}
			set
			{
				m_PrimaryURL = value;
			}
		}
		public string SecondaryURL
		{
			get
			{
				return m_SecondaryURL;
			}
			set
			{
				m_SecondaryURL = value;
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

		#endregion

	}
}
