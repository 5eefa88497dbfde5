/*
 * Keeps AuthenticationDevice objects in a plain array that is rebuilt on every change rather than
 * resized in place. Add and RemoveAt allocate an array one slot longer or shorter and fill it with
 * clones, so each change costs a pass over the whole list. Clone and Equals walk the array element
 * by element. ArraySize reports the length as text, and the array property is what XML
 * serialization reads and writes.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationDeviceNS;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DeviceInfoNS
{
	public class AuthenticationDeviceList
	{

		private AuthenticationDevice[] m_AuthenticationDevice;

		/// <summary>
		/// Initializes a new instance of the AuthenticationDeviceList class.
		/// </summary>
		public AuthenticationDeviceList()
		{
			m_AuthenticationDevice = null;
		}

		/// <summary>
		/// Clone
		/// </summary>
		public AuthenticationDeviceList Clone()
		{
			 
			// A null array stays null in the copy. A null slot stays null at the same index, and
			// every other slot gets that element's Clone.
			AuthenticationDeviceList ret = new AuthenticationDeviceList();
			if(this.m_AuthenticationDevice!=null)
			{
				ret.AuthenticationDevice = new AuthenticationDevice[this.m_AuthenticationDevice.Length];
				for(int i = 0; i < this.m_AuthenticationDevice.Length; i++)
				{
					if(this.m_AuthenticationDevice[i] !=null)
					{
						ret.AuthenticationDevice[i] = this.m_AuthenticationDevice[i].Clone();
					}
				}
			}
			return ret;
		}

		/// <summary>
		/// Equals
		/// </summary>
		/// <returns>true / false</returns>
		public bool Equals(AuthenticationDeviceList obj)
		{
			if(obj !=null)
			{
				if(obj !=null)
				{
					// Both arrays null counts as equal. One null array, or arrays of different
					// lengths, returns false.
					if(this.m_AuthenticationDevice ==null && obj.AuthenticationDevice!=null || this.m_AuthenticationDevice!=null && obj.AuthenticationDevice==null)
					{
						return false;
					}
					if(this.m_AuthenticationDevice!=null && obj.AuthenticationDevice!=null)
					{
						if(this.m_AuthenticationDevice.Length!=obj.AuthenticationDevice.Length)
						{
							return false;
						}
			
						for(int i = 0; i < this.m_AuthenticationDevice.Length; i++)
						{

							// Slots are compared at matching indexes, so the same devices in a
							// different order are unequal.
							if(this.m_AuthenticationDevice[i] ==null && obj.AuthenticationDevice[i] !=null|| this.m_AuthenticationDevice[i] !=null && obj.AuthenticationDevice[i] ==null)
							{
								return false;
							}
							if(this.m_AuthenticationDevice[i]!=null && obj.AuthenticationDevice[i]!=null)
							{
								if(!obj.AuthenticationDevice[i].Equals(this.m_AuthenticationDevice[i]))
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
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Add
		/// </summary>
		/// <param name="target">target</param>
		public int Add(AuthenticationDevice target)
		{
			// A null array is treated as empty, so the first Add yields a one-element array and
			// returns 0.
			if(m_AuthenticationDevice == null)
			{
				m_AuthenticationDevice = new AuthenticationDevice[0];
			}
			global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] tmp = new global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[m_AuthenticationDevice.Length + 1];
			for(int i = 0; i < m_AuthenticationDevice.Length; i++)
			{
				if( m_AuthenticationDevice[i] != null )
				{
					tmp[i] = m_AuthenticationDevice[i].Clone();
				}
			}
			// target must not be null, since Clone is called on it, and the list stores the object
			// target.Clone() returns. Existing items are also re-cloned into the new array.
			// Example: with 2 items the new array has length 3, the item goes to index 2, and 2 is
			// returned.
			tmp[m_AuthenticationDevice.Length] = target.Clone();
			m_AuthenticationDevice = tmp;
			return m_AuthenticationDevice.Length - 1;
		}

		/// <summary>
		/// RemoveAt
		/// </summary>
		/// <param name="target">target</param>
		public void RemoveAt(int target)
		{
			if(m_AuthenticationDevice == null)
			{
				return;
			}
			// A null array or an index outside 0 to Length-1 leaves the list unchanged and raises
			// no exception.
			if(target < 0 || target >= m_AuthenticationDevice.Length)
			{
				return;
			}
			// cnt is the next free slot in tmp. Example: removing index 1 from three items gives
			// length 2, with item 0 in slot 0 and item 2 in slot 1. Removing the only item leaves
			// an empty array, not null.
			int cnt = 0;
			global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] tmp = new global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[m_AuthenticationDevice.Length - 1];
			for (int i = 0; i < m_AuthenticationDevice.Length; i++)
			{
				if(target != i)
				{
					if( m_AuthenticationDevice[i] != null && cnt < tmp.Length )
					{
						tmp[cnt] = m_AuthenticationDevice[i].Clone();
					}
					cnt++;
					continue;
				}
			}
			m_AuthenticationDevice = tmp;
		}

		/// <summary>
		/// ArraySize
		/// </summary>
		public string ArraySize
		{
			get
			{
				if(m_AuthenticationDevice ==null)
				{
					return "0";
				}
				return m_AuthenticationDevice.Length.ToString();
			}
			// Assigned values are discarded, so the count always comes from the array.
			set
			{
			}
		}

		/// <summary>
		/// Items serialize as repeated AuthenticationDevice elements directly inside the parent,
		/// with no wrapper element around the array.
		/// </summary>
		[XmlElement("AuthenticationDevice")]
		public AuthenticationDevice[] AuthenticationDevice
		{
			get
			{
				return this.m_AuthenticationDevice;
			}
			set
			{
				this.m_AuthenticationDevice = value;
			}
		}
	}
}
