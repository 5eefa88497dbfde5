/*
 * Holds one group of authentication settings as nullable strings plus two nested setting objects,
 * UserConfiguration and CostCenterSetting, and gives the group value semantics through Clone and
 * Equals. Clone builds a new instance field by field. It shares the string references, which needs
 * no deeper copy because strings are immutable, and it calls Clone on each nested object that is
 * not null. Equals walks the same fields in declaration order and stops at the first difference.
 * Two nulls count as equal, and a null against a value counts as unequal. The properties are plain
 * get/set wrappers with no checks, so any string, including null or empty, is stored as given.
 */
namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS
{
    ///////////////////////////////////////////////////////////////////////////////
    // 
	// 処理名：認証機能
	// 処理overview：認証機能の構造体です
	// 
    // 
	///////////////////////////////////////////////////////////////////////////////
	using System;
    ///////////////////////////////////////////////////////////////////////////////
	using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.UserConfigurationNS;

	public class AuthenticationFunction
	{
		#region 変数の宣言
		///////////////////////////////////////////////////////////////////////////////
		private string m_DownloadType;
		private string m_ConfirmationScreen;
		private string m_Authentication;
		private string m_FunctionLimit;
		private string m_CounterManagement;
		private string m_CounterLimit;
		private string m_UserDefault;
		private string m_UserAddress;
		private string m_UserBox;
		/// <summary>
		/// Nested object: Clone copies it through UserConfiguration's own Clone and Equals compares
		/// it through UserConfiguration's own Equals, and both leave it alone when it is null.
		/// </summary>
		private UserConfiguration m_UserConfiguration;
		private string m_NetworkDeviceAuthentication;
		private string m_AutoEnablePublic;
		/// <summary>
		/// Nested object whose Clone, shown in this library, copies its single string, so a cloned
		/// AuthenticationFunction gets its own CostCenterSetting instance.
		/// </summary>
		private CostCenterSetting m_CostCenterSetting;

		#endregion

		#region constructor

		/// <summary>
		/// Every field already starts as null, so a new instance has all settings unset; the
		/// assignment below only restates that for the nested configuration.
		/// </summary>
		public AuthenticationFunction()
		{
			///////////////////////////////////////////////////////////////////////////////
			m_UserConfiguration = null;
		}

		#endregion

		#region public method

		/// <summary>
		/// Builds a field-by-field copy; a nested object that is null stays null in the copy
		/// because the new instance starts with every field null.
		/// </summary>
		public AuthenticationFunction Clone()
		{
			///////////////////////////////////////////////////////////////////////////////
			AuthenticationFunction Obj = new AuthenticationFunction();
			Obj.DownloadType = m_DownloadType;
			Obj.ConfirmationScreen = m_ConfirmationScreen;
			Obj.Authentication = m_Authentication;
			Obj.FunctionLimit = m_FunctionLimit;
			Obj.CounterManagement = m_CounterManagement;
			Obj.CounterLimit = m_CounterLimit;
			Obj.UserDefault = m_UserDefault;
			Obj.UserAddress = m_UserAddress;
			Obj.UserBox = m_UserBox;
			// Cloning only when present avoids calling Clone on a null reference; otherwise the
			// copy's field keeps its default null.
			if (m_UserConfiguration != null)
			{
				Obj.UserConfiguration = m_UserConfiguration.Clone();
			}
			Obj.NetworkDeviceAuthentication = m_NetworkDeviceAuthentication;
			Obj.AutoEnablePublic = m_AutoEnablePublic;
			// Writes the copy's field directly; because the CostCenterSetting setter only stores
			// the value, this has the same effect as assigning the property.
			if (m_CostCenterSetting != null)
				Obj.m_CostCenterSetting = m_CostCenterSetting.Clone();
			return Obj;
		}

		// 2021.08 調整: SD規約SDK_Should7対応: StyleCop一括対応
		#pragma warning disable
		public bool Equals(AuthenticationFunction obj)
			#pragma warning restore
		{
			///////////////////////////////////////////////////////////////////////////////
			if (obj != null)
			{
				// Equals compares this instance with obj one field at a time and returns false at
				// the first mismatch. A null on exactly one side is a mismatch and two nulls
				// match. Two strings match only under string.Equals, which is ordinal and
				// case-sensitive, so "ON" and "on" differ. This is an overload taking
				// AuthenticationFunction, not an override of object.Equals, so code holding the
				// values as object, and hashing collections, still use reference equality.
				if (m_DownloadType == null && obj.DownloadType != null || m_DownloadType != null && obj.DownloadType == null)
				{
					return false;
				}

				// Reached only when both sides are null or both are non-null; the content
				// comparison runs only for the non-null pair.
				if (m_DownloadType != null && obj.DownloadType != null)
				{
					if (!obj.DownloadType.Equals(m_DownloadType))
					{
						return false;
					}
				}

				if (m_ConfirmationScreen == null && obj.ConfirmationScreen != null || m_ConfirmationScreen != null && obj.ConfirmationScreen == null)
				{
					return false;
				}

				if (m_ConfirmationScreen != null && obj.ConfirmationScreen != null)
				{
					if (!obj.ConfirmationScreen.Equals(m_ConfirmationScreen))
					{
						return false;
					}
				}

				if (m_Authentication == null && obj.Authentication != null || m_Authentication != null && obj.Authentication == null)
				{
					return false;
				}

				if (m_Authentication != null && obj.Authentication != null)
				{
					if (!obj.Authentication.Equals(m_Authentication))
					{
						return false;
					}
				}

				if (m_FunctionLimit == null && obj.FunctionLimit != null || m_FunctionLimit != null && obj.FunctionLimit == null)
				{
					return false;
				}

				if (m_FunctionLimit != null && obj.FunctionLimit != null)
				{
					if (!obj.FunctionLimit.Equals(m_FunctionLimit))
					{
						return false;
					}
				}

				if (m_CounterManagement == null && obj.CounterManagement != null || m_CounterManagement != null && obj.CounterManagement == null)
				{
					return false;
				}

				if (m_CounterManagement != null && obj.CounterManagement != null)
				{
					if (!obj.CounterManagement.Equals(m_CounterManagement))
					{
						return false;
					}
				}

				if (m_CounterLimit == null && obj.CounterLimit != null || m_CounterLimit != null && obj.CounterLimit == null)
				{
					return false;
				}

				if (m_CounterLimit != null && obj.CounterLimit != null)
				{
					if (!obj.CounterLimit.Equals(m_CounterLimit))
					{
						return false;
					}
				}

				if (m_UserDefault == null && obj.UserDefault != null || m_UserDefault != null && obj.UserDefault == null)
				{
					return false;
				}

				if (m_UserDefault != null && obj.UserDefault != null)
				{
					if (!obj.UserDefault.Equals(m_UserDefault))
					{
						return false;
					}
				}

				if (m_UserAddress == null && obj.UserAddress != null || m_UserAddress != null && obj.UserAddress == null)
				{
					return false;
				}

				if (m_UserAddress != null && obj.UserAddress != null)
				{
					if (!obj.UserAddress.Equals(m_UserAddress))
					{
						return false;
					}
				}

				if (m_UserBox == null && obj.UserBox != null || m_UserBox != null && obj.UserBox == null)
				{
					return false;
				}

				if (m_UserBox != null && obj.UserBox != null)
				{
					if (!obj.UserBox.Equals(m_UserBox))
					{
						return false;
					}
				}

				// Nested objects follow the same null rule and then defer to UserConfiguration's
				// own Equals for their content.
				if (m_UserConfiguration == null && obj.UserConfiguration != null || m_UserConfiguration != null && obj.UserConfiguration == null)
				{
					return false;
				}

				if (m_UserConfiguration != null && obj.UserConfiguration != null)
				{
					if (!obj.UserConfiguration.Equals(m_UserConfiguration))
					{
						return false;
					}
				}
				if (m_NetworkDeviceAuthentication == null && obj.NetworkDeviceAuthentication != null || m_NetworkDeviceAuthentication != null && obj.NetworkDeviceAuthentication == null)
				{
					return false;
				}

				if (m_NetworkDeviceAuthentication != null && obj.NetworkDeviceAuthentication != null)
				{
					if (!obj.NetworkDeviceAuthentication.Equals(m_NetworkDeviceAuthentication))
					{
						return false;
					}
				}
				if (m_AutoEnablePublic == null && obj.AutoEnablePublic != null || m_AutoEnablePublic != null && obj.AutoEnablePublic == null)
				{
					return false;
				}

				if (m_AutoEnablePublic != null && obj.AutoEnablePublic != null)
				{
					if (!obj.AutoEnablePublic.Equals(m_AutoEnablePublic))
					{
						return false;
					}
				}
                // CostCenterSetting.Equals compares its single CostCenterUsageSetting string with
                // the same null rule used here.
                if (m_CostCenterSetting == null && obj.CostCenterSetting != null || m_CostCenterSetting != null && obj.CostCenterSetting == null)
                {
                	return false;
               	}

                if (m_CostCenterSetting != null && obj.CostCenterSetting != null)
                {
                	if (!obj.CostCenterSetting.Equals(m_CostCenterSetting))
                    {
                    	return false;
                   	}
               	}
                // All fields matched, including pairs that were both null, so two freshly
                // constructed instances compare equal.
                return true;
			}
			// A null argument never equals an instance.
			return false;
		}

		#endregion

		#region プロパティ
		/// <summary>
		/// These properties store and return values unchanged, with no validation, trimming or
		/// conversion, so an empty string is kept and differs from null in Equals.
		/// </summary>
		public string DownloadType
		{
			get
			{
				return m_DownloadType;
			}
			set
			{
				m_DownloadType = value;
			}
		}
		public string ConfirmationScreen
		{
			get
			{
				return m_ConfirmationScreen;
			}
			set
			{
				m_ConfirmationScreen = value;
			}
		}
		public string Authentication
		{
			get
			{
				return m_Authentication;
			}
			set
			{
				m_Authentication = value;
			}
		}
		public string FunctionLimit
		{
			get
			{
				return m_FunctionLimit;
			}
			set
			{
				m_FunctionLimit = value;
			}
		}
		public string CounterManagement
		{
			get
			{
				return m_CounterManagement;
			}
			set
			{
				m_CounterManagement = value;
			}
		}
		public string CounterLimit
		{
			get
			{
				return m_CounterLimit;
			}
			set
			{
				m_CounterLimit = value;
			}
		}
		public string UserDefault
		{
			get
			{
				return m_UserDefault;
			}
			set
			{
				m_UserDefault = value;
			}
		}
		public string UserAddress
		{
			get
			{
				return m_UserAddress;
			}
			set
			{
				m_UserAddress = value;
			}
		}
		public string UserBox
		{
			get
			{
				return m_UserBox;
			}
			set
			{
				m_UserBox = value;
			}
		}
		public UserConfiguration UserConfiguration
		{
			get
			{
				return m_UserConfiguration;
			}
			set
			{
				m_UserConfiguration = value;
			}
		}
		public string NetworkDeviceAuthentication
		{
			get
			{
				return m_NetworkDeviceAuthentication;
			}
			set
			{
				m_NetworkDeviceAuthentication = value;
			}
		}
		public string AutoEnablePublic
		{
			get
			{
				return m_AutoEnablePublic;
			}
			set
			{
				m_AutoEnablePublic = value;
			}
		}

		public CostCenterSetting CostCenterSetting
		{
			get
			{
				return m_CostCenterSetting;
			}
			set
			{
				m_CostCenterSetting = value;
			}
		}

		#endregion

	}
}
