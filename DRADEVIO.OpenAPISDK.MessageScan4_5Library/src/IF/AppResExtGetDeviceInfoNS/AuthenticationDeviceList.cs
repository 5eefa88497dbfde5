/*
 * Keeps an array of AuthenticationDevice entries and serializes each entry as a repeated
 * AuthenticationDevice element. Add and RemoveAt never edit the array in place. Each builds a new
 * array one slot longer or shorter, clones every surviving entry into it, and swaps it in, so an
 * array handed out earlier by the getter no longer tracks the list. Clone gives a deep copy,
 * Equals compares entries in order, and ArraySize reports the count as text.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationDeviceNS;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppResExtGetDeviceInfoNS
{
    public class AuthenticationDeviceList
    {
        /// <summary>
        /// Null until the first Add or setter call. Null and an empty array are different states
        /// for Equals.
        /// </summary>
        private AuthenticationDevice[] m_AuthenticationDevice;

        public AuthenticationDeviceList()
        {
            this.m_AuthenticationDevice = null;
        }

        public AuthenticationDeviceList Clone()
        {
            AuthenticationDeviceList buf = new AuthenticationDeviceList();

            // A null array stays null in the copy, and null slots stay null because a new array
            // starts filled with null.
            if (this.m_AuthenticationDevice != null)
            {
                buf.AuthenticationDevice = new AuthenticationDevice[this.m_AuthenticationDevice.Length];
                for (int i = 0; i < this.m_AuthenticationDevice.Length; ++i)
                {
                    if (this.m_AuthenticationDevice[i] != null)
                    {
                        buf.AuthenticationDevice[i] = this.m_AuthenticationDevice[i].Clone();
                    }
                }
            }

            return buf;
        }

        public bool Equals(AuthenticationDeviceList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    // If only one side is null, the lists are unequal; if both are null, they are
                    // equal. Non-null arrays must match in length and, position by position, in
                    // null slots and in AuthenticationDevice.Equals, so the same devices in
                    // another order compare unequal.
                    if ((this.m_AuthenticationDevice == null && obj.AuthenticationDevice != null)
                        || (this.m_AuthenticationDevice != null && obj.AuthenticationDevice == null))
                    {
                        return false;
                    }
                    if (this.m_AuthenticationDevice != null && obj.AuthenticationDevice != null)
                    {
                        if (this.m_AuthenticationDevice.Length != obj.AuthenticationDevice.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < this.m_AuthenticationDevice.Length; ++i)
                        {
                            if ((this.m_AuthenticationDevice[i] == null && obj.AuthenticationDevice[i] != null)
                                || (this.m_AuthenticationDevice[i] != null && obj.AuthenticationDevice[i] == null))
                            {
                                return false;
                            }
                            if (this.m_AuthenticationDevice[i] != null && obj.AuthenticationDevice[i] != null)
                            {
                                if (!obj.AuthenticationDevice[i].Equals(this.m_AuthenticationDevice[i]))
                                    return false;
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

        public int Add(AuthenticationDevice target)
        {
            if (this.m_AuthenticationDevice == null)
            {
                // Starting from an empty array lets the first Add use the grow path below.
                this.m_AuthenticationDevice = new AuthenticationDevice[0];
            }

            // Example: with 2 entries, a 3-slot array is built. The two clones go to slots 0 and
            // 1, the clone of target goes to slot 2, and 2 is returned. target must not be null,
            // since its Clone is called, and later changes to target do not reach the stored copy.
            AuthenticationDevice[] buf = new AuthenticationDevice[this.m_AuthenticationDevice.Length + 1];

            for (int i = 0; i < this.m_AuthenticationDevice.Length; ++i)
            {
                if (this.m_AuthenticationDevice[i] != null)
                {
                    buf[i] = this.m_AuthenticationDevice[i].Clone();
                }
            }
            buf[this.m_AuthenticationDevice.Length] = target.Clone();

            this.m_AuthenticationDevice = buf;

            return this.m_AuthenticationDevice.Length - 1;
        }

        public void RemoveAt(int target)
        {
            if (this.m_AuthenticationDevice == null)
            {
                return;
            }

            // An index outside 0 to Length-1 is ignored without an error.
            if (target < 0 || target >= this.m_AuthenticationDevice.Length)
            {
                return;
            }

            int index = 0;

            // Example: removing index 1 from 3 entries builds a 2-slot array, with entry 0 in slot
            // 0 and entry 2 in slot 1. index also advances past null entries, so their slots stay
            // null and positions are kept. Removing the only entry leaves an empty array, not
            // null.
            AuthenticationDevice[] buf = new AuthenticationDevice[this.m_AuthenticationDevice.Length - 1];

            for (int i = 0; i < this.m_AuthenticationDevice.Length; ++i)
            {
                if (target == i)
                {
                    continue;
                }

                if (this.m_AuthenticationDevice[i] != null && index < buf.Length)
                {
                    buf[index] = this.m_AuthenticationDevice[i].Clone();
                }

                ++index;
            }

            this.m_AuthenticationDevice = buf;
        }

        public string ArraySize
        {
            // The empty setter gives the property the public get and set that XmlSerializer needs
            // to write it. A value read back from XML is discarded, and the getter always derives
            // the count from the array.
            set
            {
            }
            get
            {
                if (this.m_AuthenticationDevice == null)
                {
                    return "0";
                }
                return this.m_AuthenticationDevice.Length.ToString();
            }
        }

        [XmlElement("AuthenticationDevice")]
        public AuthenticationDevice[] AuthenticationDevice
        {
            // Stores the caller's array itself without copying, so later edits to that array
            // change this list.
            set
            {
                m_AuthenticationDevice = value;
            }
            get
            {
                return m_AuthenticationDevice;
            }
        }
    }
}
