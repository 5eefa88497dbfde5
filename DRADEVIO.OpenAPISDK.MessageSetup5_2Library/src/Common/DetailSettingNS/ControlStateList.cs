/*
 * Keeps an array of ControlState items that XmlSerializer writes as repeated ControlState
 * elements. Add and RemoveAt each build a new array and clone every item they keep, so an object
 * passed to Add is not shared with the list. Clone copies the array with each element cloned.
 * Equals requires equal lengths and then pairwise equal items in the same positions. ArraySize
 * reports the element count as a string, giving "0" when the array is null.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS
{
    ///////////////////////////////////////////////////////////////////////////////
	using System;
    ///////////////////////////////////////////////////////////////////////////////


	public class ControlStateList
	{
		#region 変数の宣言
		///////////////////////////////////////////////////////////////////////////////
		private ControlState[] m_ControlState;

		#endregion

		#region constructor

		/// <summary>
		/// The array starts null rather than empty; ArraySize, Add and RemoveAt all handle that
		/// state.
		/// </summary>
		public ControlStateList()
		{
			///////////////////////////////////////////////////////////////////////////////
			m_ControlState = null;
		}

		#endregion

		#region public method

		public ControlStateList Clone()
		{
			///////////////////////////////////////////////////////////////////////////////
			ControlStateList Obj = new ControlStateList();
			if(m_ControlState != null)
            {
				// The copy has the same length, and null slots stay null because a new array is
				// filled with nulls.
				Obj.ControlState = new ControlState[m_ControlState.Length];
				for (int i = 0; i < m_ControlState.Length; i++)
				{
					if (m_ControlState[i] != null)
					{
						Obj.ControlState[i] = m_ControlState[i].Clone();
					}
				}
			}
			return Obj;
		}

		// 2021.08 調整: SD規約SDK_Should7対応: StyleCop一括対応
		#pragma warning disable
		public bool Equals(ControlStateList obj)
			#pragma warning restore
		{
			///////////////////////////////////////////////////////////////////////////////
			if (obj != null)
			{
				if (obj != null)
				{
					if (m_ControlState == null && obj.ControlState != null || m_ControlState != null && obj.ControlState == null)
					{
						return false;
					}

					if (m_ControlState != null && obj.ControlState != null)
					{
						// Lengths must match before items are compared, so a list with an extra
						// trailing null is unequal.
						if (m_ControlState.Length != obj.ControlState.Length)
						{
							return false;
						}
						for (int i = 0; i < m_ControlState.Length; i++)
						{
							// Items are compared position by position, so the same items in a
							// different order are unequal.
							if (m_ControlState[i] == null && obj.ControlState[i] != null || m_ControlState[i] != null && obj.ControlState[i] == null)
							{
								return false;
							}

							if (m_ControlState[i] != null && obj.ControlState[i] != null)
							{
								if (!obj.ControlState[i].Equals(m_ControlState[i]))
								{
									return false;
								}
							}
						}
					}
				}
				else
				{
					return false;
				}
				return true;
			}
			return false;
		}
		/// <summary>
		/// A null array is first replaced by an empty one. The new array is one slot longer:
		/// existing non-null items are cloned, target is cloned into the last slot, and the new
		/// index is returned. With two items, the result holds three and Add returns 2. Because
		/// Clone is called on target, target must be non-null.
		/// </summary>
		public int Add(ControlState target)
		{
			///////////////////////////////////////////////////////////////////////////////
			// 
			// 機能：リストの下にオブジェクトを追加する。
			// 説明：配列最後に要素を追加し、配列を再生成する。
			// 
			///////////////////////////////////////////////////////////////////////////////
			if (m_ControlState == null)
			{
				m_ControlState = new ControlState[0];
			}
			ControlState[] ControlState = new ControlState[m_ControlState.Length + 1];
			for (int i = 0; i < m_ControlState.Length; i++)
			{
				if (m_ControlState[i] != null)
				{
					ControlState[i] = m_ControlState[i].Clone();
				}
			}
			// Cloning target means later changes to the caller's object do not reach the list.
			ControlState[m_ControlState.Length] = target.Clone();
			m_ControlState = ControlState;
			return m_ControlState.Length - 1;
		}
		/// <summary>
		/// A null array or an index outside 0 to Length-1 is ignored without raising an exception.
		/// </summary>
		public void RemoveAt(int target)
		{
			///////////////////////////////////////////////////////////////////////////////
			// 
			// 機能：リストの指定位置のオブジェクトを削除する。
			// 説明：指定位置の要素を除いた配列を再生成する。
			// 
			///////////////////////////////////////////////////////////////////////////////
			if (m_ControlState == null)
			{
				return;
			}
			if (target < 0 || target >= m_ControlState.Length)
			{
				return;
			}
			int index = 0;
			// Example: with length 3 and target 1, the result has length 2 and holds clones of
			// items 0 and 2 at positions 0 and 1.
			ControlState[] ControlState = new ControlState[m_ControlState.Length - 1];
			for (int i = 0; i < m_ControlState.Length; i++)
			{
				if (target != i)
				{
					if (m_ControlState[i] != null && index < ControlState.Length)
					{
						ControlState[index] = m_ControlState[i].Clone();
					}
					// index advances for every kept slot, null or not, so null entries keep their
					// relative position.
					index++;
				}
			}
			// Once the array is replaced, arrays obtained earlier through ControlState still hold
			// the old objects, which are no longer the list's items.
			m_ControlState = ControlState;
		}

		#endregion

		#region プロパティ
		/// <summary>
		/// Returns the count as text. The empty setter makes the property writable, which
		/// XmlSerializer needs in order to serialize a public property. Any value assigned,
		/// including one read back from XML, is discarded.
		/// </summary>
		public string ArraySize
		{
			get
			{
				///////////////////////////////////////////////////////////////////////////////
				if (m_ControlState == null)
				{
					return "0";
				}
				return m_ControlState.Length.ToString();
			}
			set
			{
			}
		}

		/// <summary>
		/// Serializes each element as its own ControlState element directly under the list element,
		/// with no wrapping array element.
		/// </summary>
		[XmlElement("ControlState")]		
		public ControlState[] ControlState
		{
			get
			{
				return m_ControlState;
			}
			set
			{
				m_ControlState = value;
			}
		}

		#endregion

	}
}
