/*
 * Describes a frame-erase setting made of a string Value, a string FrameEraseType and two optional
 * nested objects, EntireFrame and Separate. Clone copies the strings and, for each nested object
 * that is present, assigns its Clone result. Equals compares the four members in order, treats
 * null on both sides as equal, and returns false at the first difference.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqCloseScreenNS
{
    /// <summary>
    /// Frame Erase
    ///
    /// </summary>
    public class FrameErase
    {
        /// <summary>
        /// Value of frameErase.
        /// 
        /// </summary>
        private string m_Value;

        /// <summary>
        /// FrameEraseType of FrameErase
        /// 
        /// </summary>
        private string m_FrameEraseType;
        /// <summary>
        /// EntireFrame of FrameErase
        /// 
        /// </summary>
        private EntireFrame m_EntireFrame;
        /// <summary>
        /// Separate of FrameErase
        /// 
        /// </summary>
        private Separate m_Separate;

        /// <summary>
        /// Default initialize method of frameErase
        /// 
        /// </summary>
        public FrameErase()
        {
            // Only the two nested objects are assigned, and they get null, which is their default
            // anyway. m_Value and m_FrameEraseType also start as null.
            m_EntireFrame = null;
            m_Separate = null;
        }

        /// <summary>
        /// Clone method of frameErase
        /// 
        /// </summary>
        public FrameErase Clone()
        {
            // Starts from an empty instance, so an absent EntireFrame or Separate stays null in
            // the copy; the null guards below avoid calling Clone on a missing member.
            FrameErase ret = new FrameErase();

            ret.Value = m_Value;

            // FrameEraseType is a plain string, so a direct assignment is enough; the nested
            // members below need Clone to get separate objects.
            ret.FrameEraseType = m_FrameEraseType;
            if (m_EntireFrame != null)
            {
                ret.EntireFrame = m_EntireFrame.Clone();
            }
            if (m_Separate != null)
            {
                ret.Separate = m_Separate.Clone();
            }
            return ret;
        }

        /// <summary>
        /// Equals method of frameErase
        /// 
        /// </summary>
        /// <param name="obj">
        /// frameErase
        /// 
        /// </param>
        public bool Equals(FrameErase obj)
        {
            // A null argument returns false; otherwise the members are checked in order Value,
            // FrameEraseType, EntireFrame, Separate.
            if (obj != null)
            {
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else if (m_Value != null && obj.Value != null && !obj.Value.Equals(m_Value))
                {
                    return false;
                }

                // Exactly one side null gives false. For example, this FrameEraseType is "X" and
                // obj's is null gives false, while both null moves on to EntireFrame.
                if ((m_FrameEraseType == null && obj.FrameEraseType != null) || (m_FrameEraseType != null && obj.FrameEraseType == null))
                {
                    return false;
                }
                else if (m_FrameEraseType != null && obj.FrameEraseType != null && !obj.FrameEraseType.Equals(m_FrameEraseType))
                {
                    return false;
                }
                if ((m_EntireFrame == null && obj.EntireFrame != null) || (m_EntireFrame != null && obj.EntireFrame == null))
                {
                    return false;
                }
                else if (m_EntireFrame != null && obj.EntireFrame != null && !obj.EntireFrame.Equals(m_EntireFrame))
                {
                    return false;
                }
                if ((m_Separate == null && obj.Separate != null) || (m_Separate != null && obj.Separate == null))
                {
                    return false;
                }
                else if (m_Separate != null && obj.Separate != null && !obj.Separate.Equals(m_Separate))
                {
                    return false;
                }

                // Reached only when all four members matched, so two new instances with nothing
                // set compare equal.
                return true;
            }

            return false;
        }

        /// <summary>
        /// Value of FrameErase
        /// 
        /// </summary>
        public string Value
        {
            set
            {
                m_Value = value;
            }
            get
            {
                return m_Value;
            }
        }
        /// <summary>
        /// FrameEraseType of FrameErase
        /// 
        /// </summary>
        public string FrameEraseType
        {
            set
            {
                m_FrameEraseType = value;
            }
            get
            {
                return m_FrameEraseType;
            }
        }
        /// <summary>
        /// EntireFrame of FrameErase
        /// 
        /// </summary>
        public EntireFrame EntireFrame
        {
            set
            {
                // Stores the caller's reference without copying, so the caller and this object
                // share one EntireFrame.
                m_EntireFrame = value;
            }
            get
            {
                return m_EntireFrame;
            }
        }
        /// <summary>
        /// Separate of FrameErase
        /// 
        /// </summary>
        public Separate Separate
        {
            set
            {
                m_Separate = value;
            }
            get
            {
                return m_Separate;
            }
        }
    }
}
