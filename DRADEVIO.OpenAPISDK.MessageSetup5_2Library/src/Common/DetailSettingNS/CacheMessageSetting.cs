/*
 * Groups an AuthenticationTopScreenSetting and an AttentionSetting, either of which may be null.
 * Clone calls Clone on each one that is set, so the copy gets a new AuthenticationTopScreenSetting
 * carrying the same Message string, plus whatever AttentionSetting.Clone returns. Equals checks
 * the top-screen setting first and the attention setting second. It returns false as soon as one
 * side is null and the other is not, or as soon as a nested Equals reports a difference.
 */
namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS
{
    ///////////////////////////////////////////////////////////////////////////////
	using System;
    ///////////////////////////////////////////////////////////////////////////////


	public class CacheMessageSetting
	{
		#region 変数の宣言
		///////////////////////////////////////////////////////////////////////////////
		private AuthenticationTopScreenSetting m_AuthenticationTopScreenSetting;
		private AttentionSetting m_AttentionSetting;

		#endregion

		#region constructor

		/// <summary>
		/// Both nested settings start null, and Clone relies on this to leave absent ones null in
		/// the copy.
		/// </summary>
		public CacheMessageSetting()
		{
			///////////////////////////////////////////////////////////////////////////////
			m_AuthenticationTopScreenSetting = null;
			m_AttentionSetting = null;
		}

		#endregion

		#region public method

		public CacheMessageSetting Clone()
		{
			///////////////////////////////////////////////////////////////////////////////
			CacheMessageSetting Obj = new CacheMessageSetting();
			if (m_AuthenticationTopScreenSetting != null)
			{
				Obj.AuthenticationTopScreenSetting = m_AuthenticationTopScreenSetting.Clone();
			}
			if (m_AttentionSetting != null)
			{
				Obj.AttentionSetting = m_AttentionSetting.Clone();
			}
			return Obj;
		}

		// 2021.08 調整: SD規約SDK_Should7対応: StyleCop一括対応
		#pragma warning disable
		public bool Equals(CacheMessageSetting obj)
			#pragma warning restore
		{
			///////////////////////////////////////////////////////////////////////////////
			if (obj != null)
			{
				// For the top-screen setting, equality comes down to comparing the two Message
				// strings ordinally, with two nulls matching.
				if (m_AuthenticationTopScreenSetting == null && obj.AuthenticationTopScreenSetting != null || m_AuthenticationTopScreenSetting != null && obj.AuthenticationTopScreenSetting == null)
				{
					return false;
				}

				if (m_AuthenticationTopScreenSetting != null && obj.AuthenticationTopScreenSetting != null)
				{
					if (!obj.AuthenticationTopScreenSetting.Equals(m_AuthenticationTopScreenSetting))
					{
						return false;
					}
				}
				if (m_AttentionSetting == null && obj.AttentionSetting != null || m_AttentionSetting != null && obj.AttentionSetting == null)
				{
					return false;
				}

				if (m_AttentionSetting != null && obj.AttentionSetting != null)
				{
					if (!obj.AttentionSetting.Equals(m_AttentionSetting))
					{
						return false;
					}
				}
				// Both nested settings matched or were both null.
				return true;
			}
			return false;
		}

		#endregion

		#region プロパティ
		public AuthenticationTopScreenSetting AuthenticationTopScreenSetting
		{
			get
			{
				return m_AuthenticationTopScreenSetting;
			}
			set
			{
				m_AuthenticationTopScreenSetting = value;
			}
		}
		public AttentionSetting AttentionSetting
		{
			get
			{
				return m_AttentionSetting;
			}
			set
			{
				m_AttentionSetting = value;
			}
		}

		#endregion

	}
}
