/*
 * Pairs an AuthenticationDevice with a State, each optional, and supports copying and comparison;
 * ControlStateList keeps arrays of these. Clone calls each part's Clone when that part is present.
 * Equals checks AuthenticationDevice first and State second. It returns false as soon as one side
 * is null and the other is not, or the parts' own Equals disagree.
 */
namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS
{
    ///////////////////////////////////////////////////////////////////////////////
	using System;
    ///////////////////////////////////////////////////////////////////////////////


	public class ControlState
	{
		#region 変数の宣言
		///////////////////////////////////////////////////////////////////////////////
		private AuthenticationDevice m_AuthenticationDevice;
		private State m_State;

		#endregion

		#region constructor

		/// <summary>
		/// Both parts start unset, so an unconfigured instance equals another unconfigured one.
		/// </summary>
		public ControlState()
		{
			///////////////////////////////////////////////////////////////////////////////
			m_AuthenticationDevice = null;
			m_State = null;
		}

		#endregion

		#region public method

		public ControlState Clone()
		{
			///////////////////////////////////////////////////////////////////////////////
			ControlState Obj = new ControlState();
			if (m_AuthenticationDevice != null)
			{
				Obj.AuthenticationDevice = m_AuthenticationDevice.Clone();
			}
			if (m_State != null)
			{
				Obj.State = m_State.Clone();
			}
			return Obj;
		}

		// 2021.08 調整: SD規約SDK_Should7対応: StyleCop一括対応
		#pragma warning disable
		public bool Equals(ControlState obj)
			#pragma warning restore
		{
			///////////////////////////////////////////////////////////////////////////////
			if (obj != null)
			{
				if (m_AuthenticationDevice == null && obj.AuthenticationDevice != null || m_AuthenticationDevice != null && obj.AuthenticationDevice == null)
				{
					return false;
				}

				if (m_AuthenticationDevice != null && obj.AuthenticationDevice != null)
				{
					if (!obj.AuthenticationDevice.Equals(m_AuthenticationDevice))
					{
						return false;
					}
				}
				if (m_State == null && obj.State != null || m_State != null && obj.State == null)
				{
					return false;
				}

				if (m_State != null && obj.State != null)
				{
					if (!obj.State.Equals(m_State))
					{
						return false;
					}
				}
				// Both parts matched, including the case where both were null.
				return true;
			}
			return false;
		}

		#endregion

		#region プロパティ
		public AuthenticationDevice AuthenticationDevice
		{
			get
			{
				return m_AuthenticationDevice;
			}
			set
			{
				m_AuthenticationDevice = value;
			}
		}
		public State State
		{
			get
			{
				return m_State;
			}
			set
			{
				m_State = value;
			}
		}

		#endregion

	}
}
