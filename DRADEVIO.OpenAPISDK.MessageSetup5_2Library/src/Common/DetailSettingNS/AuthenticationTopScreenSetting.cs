/*
 * Wraps a single Message string with copy and comparison: Clone copies the reference, which needs
 * no deeper copy because strings are immutable, and Equals treats two nulls as equal, null against
 * text as unequal, and otherwise compares ordinally and case-sensitively.
 */
namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS
{
    ///////////////////////////////////////////////////////////////////////////////
	using System;
    ///////////////////////////////////////////////////////////////////////////////


	public class AuthenticationTopScreenSetting
	{
		#region 変数の宣言
		///////////////////////////////////////////////////////////////////////////////
		private string m_Message;

		#endregion

		#region constructor

		#endregion

		#region public method

		public AuthenticationTopScreenSetting Clone()
		{
			///////////////////////////////////////////////////////////////////////////////
			AuthenticationTopScreenSetting Obj = new AuthenticationTopScreenSetting();
			Obj.Message = m_Message;
			return Obj;
		}

		// 2021.08 調整: SD規約SDK_Should7対応: StyleCop一括対応
		#pragma warning disable
		public bool Equals(AuthenticationTopScreenSetting obj)
			#pragma warning restore
		{
			///////////////////////////////////////////////////////////////////////////////
			if (obj != null)
			{
				// An empty Message and a null Message count as different values here.
				if (m_Message == null && obj.Message != null || m_Message != null && obj.Message == null)
				{
					return false;
				}

				if (m_Message != null && obj.Message != null)
				{
					if (!obj.Message.Equals(m_Message))
					{
						return false;
					}
				}
				return true;
			}
			// Equals(null) is false even when Message itself is null.
			return false;
		}

		#endregion

		#region プロパティ
		public string Message
		{
			get
			{
				return m_Message;
			}
			set
			{
				m_Message = value;
			}
		}

		#endregion

	}
}
