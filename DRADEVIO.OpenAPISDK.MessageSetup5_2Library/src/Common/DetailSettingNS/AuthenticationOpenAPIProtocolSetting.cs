/*
 * Pairs a PrimarySetting and a SecondarySetting, either of which may be null, and gives the pair
 * copy and comparison behaviour. Clone calls Clone on each part that is set and leaves the other
 * part null. Equals first requires both instances to agree on whether each part is null, and then
 * defers to that part's own Equals.
 */
namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS
{
    ///////////////////////////////////////////////////////////////////////////////
	using System;
    ///////////////////////////////////////////////////////////////////////////////


	public class AuthenticationOpenAPIProtocolSetting
	{
		#region 変数の宣言
		///////////////////////////////////////////////////////////////////////////////
		private PrimarySetting m_PrimarySetting;
		private SecondarySetting m_SecondarySetting;

		#endregion

		#region constructor

		/// <summary>
		/// Both parts start unset, and Clone relies on this so that a missing part stays null in
		/// the copy.
		/// </summary>
		public AuthenticationOpenAPIProtocolSetting()
		{
			///////////////////////////////////////////////////////////////////////////////
			m_PrimarySetting = null;
			m_SecondarySetting = null;
		}

		#endregion

		#region public method

		public AuthenticationOpenAPIProtocolSetting Clone()
		{
			///////////////////////////////////////////////////////////////////////////////
			AuthenticationOpenAPIProtocolSetting Obj = new AuthenticationOpenAPIProtocolSetting();
			if (m_PrimarySetting != null)
			{
				Obj.PrimarySetting = m_PrimarySetting.Clone();
			}
			if (m_SecondarySetting != null)
			{
				Obj.SecondarySetting = m_SecondarySetting.Clone();
			}
			return Obj;
		}

		// 2021.08 調整: SD規約SDK_Should7対応: StyleCop一括対応
		#pragma warning disable
		public bool Equals(AuthenticationOpenAPIProtocolSetting obj)
			#pragma warning restore
		{
			///////////////////////////////////////////////////////////////////////////////
			if (obj != null)
			{
				// Primary is checked first and Secondary only if Primary matched; a null argument
				// returns false, and two instances with both parts null are equal.
				if (m_PrimarySetting == null && obj.PrimarySetting != null || m_PrimarySetting != null && obj.PrimarySetting == null)
				{
					return false;
				}

				if (m_PrimarySetting != null && obj.PrimarySetting != null)
				{
					// Called on obj's part with this instance's part as the argument, so what
					// counts as equal content is whatever PrimarySetting.Equals defines.
					if (!obj.PrimarySetting.Equals(m_PrimarySetting))
					{
						return false;
					}
				}
				if (m_SecondarySetting == null && obj.SecondarySetting != null || m_SecondarySetting != null && obj.SecondarySetting == null)
				{
					return false;
				}

				if (m_SecondarySetting != null && obj.SecondarySetting != null)
				{
					if (!obj.SecondarySetting.Equals(m_SecondarySetting))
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
		public PrimarySetting PrimarySetting
		{
			get
			{
				return m_PrimarySetting;
			}
			set
			{
				m_PrimarySetting = value;
			}
		}
		public SecondarySetting SecondarySetting
		{
			get
			{
				return m_SecondarySetting;
			}
			set
			{
				m_SecondarySetting = value;
			}
		}

		#endregion

	}
}
