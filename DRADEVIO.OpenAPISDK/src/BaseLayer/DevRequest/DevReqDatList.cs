/*
 * Stores one callback registration per entry (message name, callback object, device description,
 * listening port) in a synchronized list and looks registrations up by incoming message name and
 * sender address. An entry whose IP address is the marker "NOT_SELECT" acts as a wildcard that
 * matches any sender. Every list operation locks the inner list's SyncRoot, so a lookup's whole
 * scan runs as one step against concurrent adds and removes.
 */
using System;
using System.Net;
using System.Collections;

namespace DRADEVIO.OpenAPISDK.BaseLayer.DevRequest
{

	#region internal class DevReqDat
	/// <summary>
	/// The DTO to store device request callback setting
	/// </summary>
	internal class DevReqDat
	{
		private string m_DevReqMessage;
		private object m_Callback;
		private DRADEVIO.OpenAPISDK.BaseLayer.DataModels.DeviceNetDescription m_DeviceInfo;
		private int m_listenPort;

		public object Callback
		{
			get
			{
				return m_Callback;
			}
			set
			{
				m_Callback = value;
			}
		}

		public string DevReqMessage
		{
			get
			{
				return m_DevReqMessage;
			}
			set
			{
				m_DevReqMessage = value;
			}
		}

		public DRADEVIO.OpenAPISDK.BaseLayer.DataModels.DeviceNetDescription DeviceInfo
		{
			get
			{
				return m_DeviceInfo;
			}
			set
			{
				m_DeviceInfo = value;
			}
		}

		public int ListeningPort
		{
			get
			{
				return m_listenPort;
			}
			set
			{
				m_listenPort = value;
			}
		}

		public DevReqDat()
		{
		}

		public DevReqDat(string DevReqMessage, object Callback, DRADEVIO.OpenAPISDK.BaseLayer.DataModels.DeviceNetDescription DeviceInfo, int listenPort)
		{
			m_DevReqMessage = DevReqMessage;
			m_Callback = Callback;
			m_DeviceInfo = DeviceInfo;
			m_listenPort = listenPort;
		}
	}
	#endregion

	#region internal class DevReqDatList
	/// <summary>
	/// CallBack Setting List
	/// </summary>
	internal class DevReqDatList : ICollection
	{
		#region Member
		/// <summary>
		/// Walks the shared list in place rather than a copy; the index starts at -1 so the first
		/// MoveNext moves to element 0.
		/// </summary>
		private class Enumerator : IEnumerator
		{
			private ArrayList	m_List;
			private int			m_Index;

			internal Enumerator(ArrayList list)
			{
				m_List = list;
				m_Index = -1;
			}

			public virtual object Current
			{
				get
				{
					ValidateIndex();
					return m_List[m_Index];
				}
			}

			private void ValidateIndex()
			{
				if(m_Index<0 || m_Index>=m_List.Count)
				{
					throw new System.InvalidOperationException("Enumerator is before or after the collection.");
				}
			}

			public virtual void Reset()
			{
				m_Index = -1;
			}

			/// <summary>
			/// The index stops growing at Count, so calls past the end keep returning false: with
			/// Count 2, MoveNext gives 0 true, 1 true, then 2 false, and stays at 2.
			/// </summary>
			public virtual bool MoveNext()
			{
				if (m_Index < m_List.Count)
				{
					m_Index++;
				}
				return(m_Index != m_List.Count);
			}
		}
		#endregion

		private ArrayList m_List;

		public DevReqDatList()
		{
			// The synchronized wrapper guards single calls, while the explicit locks on SyncRoot
			// below make multi-step scans atomic.
			m_List = ArrayList.Synchronized(new ArrayList());
		}

		#region ICollection implementation

		public virtual void CopyTo(Array array, int arrayIndex)
		{
			// Elements are written one after another starting at arrayIndex, in list order.
			if(array!=null && array.Rank!=1)
			{
				throw new ArgumentException("Only single dimensional arrays are supported for the requested action.");
			}
			lock(m_List.SyncRoot)
			{
				foreach(DevReqDat cs in m_List)
				{
					array.SetValue(cs,arrayIndex);
					arrayIndex++;
				}
			}
		}

		public virtual System.Collections.IEnumerator GetEnumerator()
		{
			// The lock ends when the enumerator is returned; iteration then reads the live list.
			lock (m_List.SyncRoot)
			{
				return new Enumerator(m_List);
			}
		}
		#endregion
		
		public DevReqDat this[int index]
		{
			get
			{
				lock(m_List.SyncRoot)
				{
					return (DevReqDat) m_List[index];
				}
			}
			set
			{
				lock(m_List.SyncRoot)
				{
					m_List[index] = value;
				}
			}
		}

		public int Add(DevReqDat value)
		{
			lock(m_List.SyncRoot)
			{
				return m_List.Add(value);
			}
		}

		public void Remove(DevReqDat value)
		{
			lock(m_List.SyncRoot)
			{
				m_List.Remove (value);
			}
		}
		
		/// <summary>
		/// Returns the callback of the first entry, in insertion order, whose message name matches
		/// and whose IP is either the wildcard or parses to the same address as the sender.
		/// Addresses are compared as parsed IPAddress values, so "::1" and "0:0:0:0:0:0:0:1" match.
		/// Returns null when no entry matches.
		/// </summary>
		public object GetCallback(string messageName,string ipAddress)
		{
			lock (m_List.SyncRoot)
			{
				foreach (DevReqDat dat in m_List)
				{
					if (dat.DeviceInfo.IPAddress != "NOT_SELECT")
					{
						#region TryParse
						if (IPAddress.Parse(dat.DeviceInfo.IPAddress).Equals(IPAddress.Parse(ipAddress)) == true && dat.DevReqMessage == messageName)
						{
							return dat.Callback;
						}
						#endregion
					}
					else
					{
						if (dat.DevReqMessage == messageName)
						{
							return dat.Callback;
						}
					}

				}
			}

			return null;
		}

        /// <summary>
        /// Wildcard entries are skipped here; a match needs the message name plus either the same
        /// parsed IP or the same non-null MAC. The stored IP string is returned, which can differ
        /// from the sender's when the match came from the MAC. Returns null when nothing matches.
        /// </summary>
        public string GetRegisteredIPAddress(string messageName, string ipAddress, string macAddress)
        {
            lock (m_List.SyncRoot)
            {
                foreach (DevReqDat dat in m_List)
                {
                    if (dat.DeviceInfo.IPAddress != "NOT_SELECT")
                    {
                        #region TryParse
                        if (IPAddress.Parse(dat.DeviceInfo.IPAddress).Equals(IPAddress.Parse(ipAddress)) == true && dat.DevReqMessage == messageName)
                        {
                            return dat.DeviceInfo.IPAddress;
                        }
                        else if (dat.DeviceInfo.MacAddress != null && dat.DeviceInfo.MacAddress == macAddress && dat.DevReqMessage == messageName)
                        {
                            return dat.DeviceInfo.IPAddress;
                        }
                        #endregion
                    }
                }
            }

            return null;
        }

        #region ICollection members

        /// <summary>
        /// Reports the wrapper created in the constructor, which is synchronized.
        /// </summary>
        public bool IsSynchronized
		{
			get
			{
				return m_List.IsSynchronized;
			}
		}

		public object SyncRoot
		{
			get
			{
				return m_List.SyncRoot;
			}
		}

		#endregion


		public int Count
		{
			get
			{
				lock(m_List.SyncRoot)
				{
					return m_List.Count;
				}
			}
		}

	}
	#endregion
}
