/*
 * Holds two strings, Entry and ID. Clone copies both into a new instance, and Equals compares
 * Entry and then ID. For each field, two nulls match, null against a value does not, and two
 * values match only when they are ordinally equal, so an ID of "A1" differs from "a1".
 */
namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS
{
    ///////////////////////////////////////////////////////////////////////////////
	using System;
    ///////////////////////////////////////////////////////////////////////////////


	public class CancelButton
	{
		#region 変数の宣言
		///////////////////////////////////////////////////////////////////////////////
		private string m_Entry;
		private string m_ID;

		#endregion

		#region constructor

		#endregion

		#region public method

		public CancelButton Clone()
		{
			///////////////////////////////////////////////////////////////////////////////
			CancelButton Obj = new CancelButton();
			Obj.Entry = m_Entry;
			Obj.ID = m_ID;
			return Obj;
		}

		// 2021.08 調整: SD規約SDK_Should7対応: StyleCop一括対応
		#pragma warning disable
		public bool Equals(CancelButton obj)
			#pragma warning restore
		{
			///////////////////////////////////////////////////////////////////////////////
			if (obj != null)
			{
				if (m_Entry == null && obj.Entry != null || m_Entry != null && obj.Entry == null)
				{
					return false;
				}

				if (m_Entry != null && obj.Entry != null)
				{
					if (!obj.Entry.Equals(m_Entry))
					{
						return false;
					}
				}
				if (m_ID == null && obj.ID != null || m_ID != null && obj.ID == null)
				{
					return false;
				}

				if (m_ID != null && obj.ID != null)
				{
					if (!obj.ID.Equals(m_ID))
					{
						return false;
					}
				}
				// Reached only when both strings matched; a null argument returns false below.
				return true;
			}
			return false;
		}

		#endregion

		#region プロパティ
		public string Entry
		{
			get
			{
				return m_Entry;
			}
			set
			{
				m_Entry = value;
			}
		}
		public string ID
		{
			get
			{
				return m_ID;
			}
			set
			{
				m_ID = value;
			}
		}

		#endregion

	}
}
