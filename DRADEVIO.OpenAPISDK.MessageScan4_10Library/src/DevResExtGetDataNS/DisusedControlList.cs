using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.Common;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using System;
using System.Xml;
using DRADEVIO.OpenAPISDK.MessageScan4_10Library.IF.Common.ControlNS;

namespace DRADEVIO.OpenAPISDK.MessageScan4_10Library.IF.DevResExtGetDataNS
{
    /// <summary>
    /// List of button IDs to be disabled.
    /// </summary>
    public class DisusedControlList
    {
        /// <summary>
        /// The field is named m_Control but holds DisusedControl items. Null and empty are distinct
        /// states for Equals.
        /// </summary>
        DisusedControl[] m_Control;

        /// <summary>
        /// Creates an object of DisusedControlList.
        /// </summary>
        public DisusedControlList()
        {
            m_Control = null;
        }

        /// <summary>
        /// Creates a deep copy of this class object.
        /// </summary>
        /// <returns>Copy of this class object</returns>
        public DisusedControlList Clone()
        {
            DisusedControlList o = new DisusedControlList();

            if (null != m_Control)
            {
                o.Control = new DisusedControl[m_Control.Length];
                for (int i = 0; i < m_Control.Length; ++i)
                {
                    if (null != m_Control[i])
                    {
                        o.Control[i] = m_Control[i].Clone();
                    }
                }
            }

            return o;
        }

        /// <summary>
        /// Checks equivalency between this class object and another same type of object.
        /// </summary>
        /// <param name="obj">Object being compared</param>
        /// <returns>true:if equal, false:if not equal</returns>
        public bool Equals(DisusedControlList obj)
        {
            if (null != obj)
            {
                // This repeats the outer null check, so the else branch is never reached.
                if (null != obj)
                {
                    if (null == m_Control && null != obj.Control ||
                        null != m_Control && null == obj.Control)
                    {
                        return false;
                    }
                    if (null != m_Control && null != obj.Control)
                    {
                        if (m_Control.Length != obj.Control.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < m_Control.Length; ++i)
                        {
                            if (null == m_Control[i] && null != obj.Control[i] ||
                                null != m_Control[i] && null == obj.Control[i])
                            {
                                return false;
                            }
                            if (null != m_Control[i] && null != obj.Control[i] &&
                                !obj.Control[i].Equals(m_Control[i]))
                            {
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

        /// <summary>
        /// Adds an element to the Control element list.
        /// </summary>
        /// <param name="target">Element to add</param>
        /// <returns>Index of the element added to the element list</returns>
        public int Add(DisusedControl target)
        {
            if (null == m_Control)
            {
                m_Control = new DisusedControl[0];
            }
            DisusedControl[] work = new DisusedControl[m_Control.Length + 1];
            for (int i = 0; i < m_Control.Length; ++i)
            {
                if (null != m_Control[i])
                {
                    work[i] = m_Control[i].Clone();
                }
            }
            work[m_Control.Length] = target.Clone();
            m_Control = work;
            // Returns the new last index, which equals the old length.
            return m_Control.Length - 1;
        }

        /// <summary>
        /// Deletes the element from the Control element list.
        /// </summary>
        /// <param name="target">Index of the element to delete</param>
        public void RemoveAt(int target)
        {
            if (null == m_Control)
            {
                return;
            }
            if (0 > target || m_Control.Length <= target)
            {
                return;
            }
            // The write position advances even for null slots, so the order of the remaining
            // entries is kept.
            int skipCount = 0;
            DisusedControl[] work = new DisusedControl[m_Control.Length - 1];
            for (int i = 0; i < m_Control.Length; ++i)
            {
                if (target != i)
                {
                    if (null != m_Control[i] && skipCount < work.Length)
                    {
                        work[skipCount] = m_Control[i].Clone();
                    }
                    ++skipCount;
                }
            }
            m_Control = work;
        }

        /// <summary>
        /// Size of DisusedControlList array.
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (null == m_Control)
                {
                    return "0";
                }
                return m_Control.Length.ToString();
            }
            set { }
        }

        /// <summary>
        /// [N]Control element
        /// Manages non-display button.
        /// </summary>
        [XmlElement("Control")]
        public DisusedControl[] Control
        {
            get { return m_Control; }
            set { m_Control = value; }
        }
    }
}
